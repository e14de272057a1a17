namespace calbetro.WSDL.SoteProducer
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [SoapType(Namespace="urn:StWebApi")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class AddProducerResponse
    {
    }

    [SoapType(Namespace="urn:StWebApi")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class UpdateProducer
    {
    }
}
