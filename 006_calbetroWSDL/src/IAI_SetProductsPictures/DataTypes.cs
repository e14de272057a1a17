namespace calbetro.WSDL.IAI_SetProductsPictures
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [SoapType(Namespace = "ApiProductsPictures")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public class iconType
    {
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [SoapType(Namespace = "ApiProductsPictures")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public class pictureType
    {
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [SoapType(Namespace = "ApiProductsPictures")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public class productPictureType
    {
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [SoapType(Namespace = "ApiProductsPictures")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public class requestType
    {
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [SoapType(Namespace = "ApiProductsPictures")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    public class responseType
    {
    }
}
