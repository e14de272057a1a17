using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProducts
{
    [Serializable]
    [SoapType(Namespace = "ApiProducts")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum productPricesConfigType
    {
        default_prices,
        wholesale_equals_retail,
        wholesale_notequals_retail,
        all_prices_equals_zero,
        retail_price_equals_zero,
        retail_equals_suggested,
        automatically_calculated,
        sizes_price_as_base_price,
    }
}
