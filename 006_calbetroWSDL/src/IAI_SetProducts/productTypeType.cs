using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProducts
{
    [Serializable]
    [SoapType(Namespace = "ApiProducts")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum productTypeType
    {
        product_item,
        product_free,
        product_packaging,
        product_bundle,
        product_collection,
        product_virtual,
        product_service,
        product_configurable,
    }
}
