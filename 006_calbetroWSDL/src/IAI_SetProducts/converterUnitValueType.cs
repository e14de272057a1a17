using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProducts
{
    [Serializable]
    [SoapType(Namespace = "ApiProducts")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum converterUnitValueType
    {
        [SoapEnum("0")]
        Item0,
        [SoapEnum("1")]
        Item1,
        [SoapEnum("10")]
        Item10,
        [SoapEnum("100")]
        Item100,
        [SoapEnum("1000")]
        Item1000,
    }
}
