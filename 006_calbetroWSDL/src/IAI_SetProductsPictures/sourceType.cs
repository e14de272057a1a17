using System;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_SetProductsPictures
{
    [Serializable]
    [SoapType(Namespace = "ApiProductsPictures")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public enum sourceType
    {
        base64,
        url,
    }
}
