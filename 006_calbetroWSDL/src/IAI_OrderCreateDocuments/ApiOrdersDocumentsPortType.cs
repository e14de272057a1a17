namespace calbetro.WSDL.IAI_OrderCreateDocuments {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
    public enum allowedDocumentType {
        
        /// <remarks/>
        vat_invoice,
        
        /// <remarks/>
        fiscal_invoice,
        
        /// <remarks/>
        corrective_vat_invoice,
        
        /// <remarks/>
        fiscal_receipt,
        
        /// <remarks/>
        sales_confirmation,
    }

    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiOrdersDocuments", ConfigurationName="IAI_OrderCreateDocuments.ApiOrdersDocumentsPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ApiOrdersDocumentsPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#createDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createDocumentParamType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(documentDataType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createDocumentsResponse")]
        createDocumentsResponseType createDocuments(createDocumentsRequestType createDocumentsRequest);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#createDocuments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createDocumentsResponse")]
        System.Threading.Tasks.Task<createDocumentsResponseType> createDocumentsAsync(createDocumentsRequestType createDocumentsRequest);
    }
}
