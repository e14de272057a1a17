using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProducts
{
    [Serializable]
    [SoapType(Namespace = "ApiProducts")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum contextValueType
    {
        CONTEXT_STD_UNIT_WEIGHT,
        CONTEXT_STD_UNIT_WEIGHT_SI,
        CONTEXT_STD_UNIT_VOLUME,
        CONTEXT_STD_UNIT_VOLUME_SI,
        CONTEXT_STD_UNIT_LENGTH,
        CONTEXT_STD_UNIT_AREA_M2,
        CONTEXT_STD_UNIT_VOLUME_M3,
        CONTEXT_STD_UNIT_QUANTITY_PACKAGE,
    }
}
