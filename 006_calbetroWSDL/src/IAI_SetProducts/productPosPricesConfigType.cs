using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProducts
{
    [Serializable]
    [SoapType(Namespace = "ApiProducts")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum productPosPricesConfigType
    {
        pos_equals_retail,
        pos_notequals_retail,
        not_available_in_pos,
        sizes_pos_price_as_base_price,
    }
}
