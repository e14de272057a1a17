#pragma warning disable 1591

namespace calbetro.WSDL.IAI_GetCategories {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ProductsCategories", ConfigurationName="IAI_GetCategories.ProductsCategoriesPortType")]
    public interface ProductsCategoriesPortType {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(langType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(vatMappingType))]
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(categoryType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="categories")]
        responseType get([System.ServiceModel.MessageParameterAttribute(Name="get")] requestType get1);
        
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="categories")]
        System.Threading.Tasks.Task<responseType> getAsync(requestType get);
    }
}

#pragma warning restore 1591
