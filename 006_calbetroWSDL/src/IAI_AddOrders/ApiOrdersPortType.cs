#pragma warning disable 1591

namespace calbetro.WSDL.IAI_AddOrders {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiOrders", ConfigurationName="IAI_AddOrders.ApiOrdersPortType")]
    public interface ApiOrdersPortType {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productBundleItemType))]
        [System.ServiceModel.OperationContractAttribute(Action="#insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(orderResultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(orderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productResultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="orders")]
        responseType insert([System.ServiceModel.MessageParameterAttribute(Name="insert")] requestType insert1);
        
        [System.ServiceModel.OperationContractAttribute(Action="#insert", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="orders")]
        System.Threading.Tasks.Task<responseType> insertAsync(requestType insert);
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
    public enum orderPaymentTypeType {
        
        /// <remarks/>
        cash_on_delivery,
        
        /// <remarks/>
        prepaid,
        
        /// <remarks/>
        tradecredit,
    }
}

#pragma warning restore 1591
