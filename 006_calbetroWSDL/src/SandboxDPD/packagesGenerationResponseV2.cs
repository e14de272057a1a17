namespace calbetro.WSDL.SandboxDPD {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packagesGenerationResponseV2 : sessionPGRV2 {
    }
}
