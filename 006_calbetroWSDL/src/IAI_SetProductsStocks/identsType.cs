using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProductsStocks
{
    [Serializable]
    [SoapType(Namespace = "ApiProductsStocks")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum identsType
    {
        id,
        index,
        codeExtern,
        codeProducer,
    }
}
