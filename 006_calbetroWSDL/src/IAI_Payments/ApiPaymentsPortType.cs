namespace calbetro.WSDL.IAI_Payments {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiPayments")]
    public enum eventLevelType {
        
        /// <remarks/>
        info,
        
        /// <remarks/>
        error,
        
        /// <remarks/>
        warn,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiPayments")]
    public enum paymentStatusType {
        
        /// <remarks/>
        pending,
        
        /// <remarks/>
        processed,
        
        /// <remarks/>
        cancelled,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiPayments")]
    public enum sourceTypeType {
        
        /// <remarks/>
        order,
        
        /// <remarks/>
        @return,
        
        /// <remarks/>
        rma,
    }

    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiPayments", ConfigurationName="IAI_Payments.ApiPaymentsPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ApiPaymentsPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(eventType))]
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getResponse")]
        getResponseType get(getRequestType getRequest);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getResponse")]
        System.Threading.Tasks.Task<getResponseType> getAsync(getRequestType getRequest);
    }
}
