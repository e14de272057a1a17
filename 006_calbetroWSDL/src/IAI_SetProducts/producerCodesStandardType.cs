using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProducts
{
    [Serializable]
    [SoapType(Namespace = "ApiProducts")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum producerCodesStandardType
    {
        auto,
        GTIN14,
        GTIN13,
        ISBN13,
        GTIN12,
        ISBN10,
        GTIN8,
        UPCE,
        MPN,
        other,
    }
}
