namespace calbetro.WSDL.IAI_GetProducts {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public enum returnByOwnServiceType {
        
        /// <remarks/>
        @true,
        
        /// <remarks/>
        @false,
    }
}
