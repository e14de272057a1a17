namespace calbetro.WSDL.IAI_SetOrders {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum apiFlagType {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        registered,
        
        /// <remarks/>
        realized,
        
        /// <remarks/>
        registered_pos,
        
        /// <remarks/>
        realized_pos,

        registration_fault,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum dontSendMailType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum dontSendSMSType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum emailProcessingConsentType {
        
        /// <remarks/>
        yes,
        
        /// <remarks/>
        no,
        
        /// <remarks/>
        disabled,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum orderPaymentTypeType {
        
        /// <remarks/>
        cash_on_delivery,
        
        /// <remarks/>
        prepaid,
        
        /// <remarks/>
        tradecredit,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum orderSettledAtPriceType {
        
        /// <remarks/>
        gross,
        
        /// <remarks/>
        net,
        
        /// <remarks/>
        net_without_VAT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum productQuantityOperationTypeType {
        
        /// <remarks/>
        add,
        
        /// <remarks/>
        substract,
    }

    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiOrders", ConfigurationName="IAI_SetOrders.ApiOrdersPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ApiOrdersPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(orderResultType))]
        [System.ServiceModel.OperationContractAttribute(Action="#update", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(priceFormulaParameterType))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productResultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productBundleItemType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(parameterValueType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(orderType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateResponse")]
        responseType update(requestType updateRequest);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#update", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateResponse")]
        System.Threading.Tasks.Task<responseType> updateAsync(requestType updateRequest);
    }
}
