namespace calbetro.WSDL.ServiceReferenceHTTPS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdresyWysyłkoweHistV2ListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class AdresyWysyłkoweHistV2ListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdresyWysyłkoweListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class AdresyWysyłkoweListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdresyWysyłkoweV2ListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class AdresyWysyłkoweV2ListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FakturyDRListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class FakturyDRListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FakturyListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class FakturyListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GrupyTowaroweListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class GrupyTowaroweListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KoszykPozycjeListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykPozycjeListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KoszykType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KrajeListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KrajeListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MiejsceDostawyListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class MiejsceDostawyListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MożliweDniPłatnościListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class MożliweDniPłatnościListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MożliwyTerminDostawyListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class MożliwyTerminDostawyListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OswiadczeniaVATListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class OswiadczeniaVATListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PunktyOdbioruKurieraListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class PunktyOdbioruKurieraListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SposóbZapłatyOdbioruType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class SposóbZapłatyOdbioruType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TowarParametryListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class TowarParametryListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransakcjeListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class TransakcjeListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZamówieniaDRListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class ZamówieniaDRListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZamówieniaListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class ZamówieniaListType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZamówieniaPrzetwarzaneListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class ZamówieniaPrzetwarzaneListType
    {
    }
}
