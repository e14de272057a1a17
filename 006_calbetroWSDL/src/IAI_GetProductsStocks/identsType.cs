namespace calbetro.WSDL.IAI_GetProductsStocks {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public enum identsType {
        
        /// <remarks/>
        id,
        
        /// <remarks/>
        index,
        
        /// <remarks/>
        codeExtern,
        
        /// <remarks/>
        codeProducer,
    }
}
