namespace calbetro.WSDL.IAI_SetCategories {
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="ProductsCategories", ConfigurationName="IAI_SetCategories.ProductsCategoriesPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ProductsCategoriesPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(categoryResultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(langType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(categoryType))]
        [System.ServiceModel.OperationContractAttribute(Action="#update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        responseType update([System.ServiceModel.MessageParameterAttribute(Name="update")] requestType update1);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#update", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        System.Threading.Tasks.Task<responseType> updateAsync(requestType update);
    }
}
