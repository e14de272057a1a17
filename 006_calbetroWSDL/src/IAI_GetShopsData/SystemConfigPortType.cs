namespace calbetro.WSDL.IAI_GetShopsData {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum currencyRateType {
        
        /// <remarks/>
        currentDay,
        
        /// <remarks/>
        previousDay,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum defaultIncludeShippingCostValueType {
        
        /// <remarks/>
        shipping,
        
        /// <remarks/>
        positive_min_shipping,
        
        /// <remarks/>
        min_shipping,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum mainStockSystemType {
        
        /// <remarks/>
        other,
        
        /// <remarks/>
        iai,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum methodReturnShippingCostType {
        
        /// <remarks/>
        fullOnFirstReturn,
        
        /// <remarks/>
        proportionalToProductQuantity,
        
        /// <remarks/>
        fullOnAllProductsReturn,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum saleDateCashOnDeliveryType {
        
        /// <remarks/>
        saleDateFromOrder,
        
        /// <remarks/>
        saleDateFromPayment,
        
        /// <remarks/>
        saleDateFromDocument,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum saleDatePrepaidType {
        
        /// <remarks/>
        saleDateFromOrder,
        
        /// <remarks/>
        saleDateFromPayment,
        
        /// <remarks/>
        saleDateFromDocument,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum saleDateTradeCreditType {
        
        /// <remarks/>
        saleDateFromOrder,
        
        /// <remarks/>
        saleDateFromPayment,
        
        /// <remarks/>
        saleDateFromDocument,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public enum stockStateConfigType {
        
        /// <remarks/>
        uncontrolled,
        
        /// <remarks/>
        bridge,
        
        /// <remarks/>
        outside,
    }

    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="SystemConfig", ConfigurationName="IAI_GetShopsData.SystemConfigPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SystemConfigPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(priceComparerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(rebateProfileType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(availabilityProfileType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(printerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(shopType))]
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(auctionSystemType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(shopPriceComparerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(unitType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(languageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(stockType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(langType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(vatRateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(productDelivererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(warrantyType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(delivererType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="shopData")]
        responseType get([System.ServiceModel.MessageParameterAttribute(Name="get")] requestType get1);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="shopData")]
        System.Threading.Tasks.Task<responseType> getAsync(requestType get);
    }
}
