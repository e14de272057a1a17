namespace calbetro.WSDL.b2b_CommerSoft
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectorInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public class ConnectorInfo
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectorResult", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public class ConnectorResult
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectorTaskInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public class ConnectorTaskInfo
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoteFileInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public class RemoteFileInfo
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SVLLoginInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public class SVLLoginInfo
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="csStructureInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public class csStructureInfo
    {
    }
}
