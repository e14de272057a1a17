#pragma warning disable 1591

namespace calbetro.WSDL.IAI_GetOrders {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiOrders", ConfigurationName="IAI_GetOrders.ApiOrdersPortType")]
    public interface ApiOrdersPortType {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(orderByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(auctionClientType))]
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clientType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(auctionAccountType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(prepaidType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(parameterValueType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(stockType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(priceFormulaParameterType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(preorderSourceDetailType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(auctionItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productResultType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getResponse")]
        responseType get([System.ServiceModel.MessageParameterAttribute(Name="get")] requestType get1);
        
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getResponse")]
        System.Threading.Tasks.Task<responseType> getAsync(requestType get);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum loyaltyPointsModeType {
        
        /// <remarks/>
        all,
        
        /// <remarks/>
        given,
        
        /// <remarks/>
        taken,
        
        /// <remarks/>
        given_or_taken,
        
        /// <remarks/>
        given_and_taken,
        
        /// <remarks/>
        not_given_nor_taken,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum dropshippingOrderStatusType {
        
        /// <remarks/>
        all,
        
        /// <remarks/>
        finished,
        
        /// <remarks/>
        canceled,
        
        /// <remarks/>
        notCanceled,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum ordersDatesTypeType {
        
        /// <remarks/>
        add,
        
        /// <remarks/>
        modified,
        
        /// <remarks/>
        dispatch,
        
        /// <remarks/>
        payment,
        
        /// <remarks/>
        last_payments_operation,
        
        /// <remarks/>
        declared_payments,
    }
    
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
        
        /// <remarks/>
        registration_fault,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum ordersDateTypeType {
        
        /// <remarks/>
        add,
        
        /// <remarks/>
        modified,
        
        /// <remarks/>
        dispatch,
        
        /// <remarks/>
        payment,
        
        /// <remarks/>
        last_payments_operation,
        
        /// <remarks/>
        declared_payments,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum productRemovedInStockType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum freshType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum operatorTypeMatch {
        
        /// <remarks/>
        no_assignment,
        
        /// <remarks/>
        no_empty,
        
        /// <remarks/>
        empty,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum ordersDelayedType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum clientDeliveryAddressTypeType {
        
        /// <remarks/>
        client,
        
        /// <remarks/>
        pickupPoint,
        
        /// <remarks/>
        warehouse,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum orderWorthCalculateTypeType {
        
        /// <remarks/>
        gross,
        
        /// <remarks/>
        net,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum orderSalesModeType {
        
        /// <remarks/>
        money,
        
        /// <remarks/>
        gift,
        
        /// <remarks/>
        points,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum shippmentStatusType {
        
        /// <remarks/>
        all,
        
        /// <remarks/>
        received,
        
        /// <remarks/>
        [System.Xml.Serialization.SoapEnumAttribute("non-received")]
        nonreceived,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum fulfillmentType {
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum orderTypeType {
        
        /// <remarks/>
        wholesale,
        
        /// <remarks/>
        retail,
        
        /// <remarks/>
        dropshipping,
        
        /// <remarks/>
        deliverer,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum paymentTypeType {
        
        /// <remarks/>
        payment,
        
        /// <remarks/>
        advance,
        
        /// <remarks/>
        repayment,
        
        /// <remarks/>
        fee,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum responseOrderType {
        
        /// <remarks/>
        p,
        
        /// <remarks/>
        t,
        
        /// <remarks/>
        n,
        
        /// <remarks/>
        r,
    }
}

#pragma warning restore 1591
