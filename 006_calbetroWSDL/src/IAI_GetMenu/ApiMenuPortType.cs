#pragma warning disable 1591

namespace calbetro.WSDL.IAI_GetMenu {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiMenu", ConfigurationName="IAI_GetMenu.ApiMenuPortType")]
    public interface ApiMenuPortType {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(langOutputType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(sortType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(display_limitType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getMenuItemType))]
        [System.ServiceModel.OperationContractAttribute(Action="#getMenu", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getMenuResponse")]
        getMenuResponseType getMenu(getMenuRequestType getMenuRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="#getMenu", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getMenuResponse")]
        System.Threading.Tasks.Task<getMenuResponseType> getMenuAsync(getMenuRequestType getMenuRequest);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum allow_limit_changeType {
        
        /// <remarks/>
        n,
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        @default,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum allow_sort_changeType {
        
        /// <remarks/>
        n,
        
        /// <remarks/>
        y,
        
        /// <remarks/>
        @default,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum hiddenType {
        
        /// <remarks/>
        n,
        
        /// <remarks/>
        y,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum expandType {
        
        /// <remarks/>
        n,
        
        /// <remarks/>
        y,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum display_allType {
        
        /// <remarks/>
        n,
        
        /// <remarks/>
        y,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum display_all_typeType {
        
        /// <remarks/>
        products_list,
        
        /// <remarks/>
        navigation_site,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum href_targetType {
        
        /// <remarks/>
        _self,
        
        /// <remarks/>
        _blank,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum itemTypeType {
        
        /// <remarks/>
        products,
        
        /// <remarks/>
        navigation,
        
        /// <remarks/>
        products_with_rich_text,
        
        /// <remarks/>
        navigation_with_rich_text,
        
        /// <remarks/>
        rich_text,
        
        /// <remarks/>
        @static,
        
        /// <remarks/>
        link,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum sort_byType {
        
        /// <remarks/>
        date,
        
        /// <remarks/>
        priority,
        
        /// <remarks/>
        priorityname,
        
        /// <remarks/>
        name,
        
        /// <remarks/>
        price,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum sort_orderType {
        
        /// <remarks/>
        ASC,
        
        /// <remarks/>
        DESC,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum viewType {
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        list,
        
        /// <remarks/>
        gallery,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public enum actionType {
        
        /// <remarks/>
        reload,
        
        /// <remarks/>
        expand,
    }
}

#pragma warning restore 1591
