namespace calbetro.WSDL.IAI_OrderInsertDocuments {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
    public enum returnedInOrderDetailsType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
    public enum typeType {
        
        /// <remarks/>
        vat_invoice,
        
        /// <remarks/>
        corrective_vat_invoice,
        
        /// <remarks/>
        other,
    }

    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiOrdersDocuments", ConfigurationName="IAI_OrderInsertDocuments.ApiOrdersDocumentsPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ApiOrdersDocumentsPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(documentsResultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(documentType))]
        [System.ServiceModel.OperationContractAttribute(Action="#insertDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insertDocumentsResponse")]
        insertDocumentsResponseType insertDocuments(insertDocumentsRequestType insertDocumentsRequest);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#insertDocuments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insertDocumentsResponse")]
        System.Threading.Tasks.Task<insertDocumentsResponseType> insertDocumentsAsync(insertDocumentsRequestType insertDocumentsRequest);
    }
}
