namespace calbetro.WSDL.IAI_GetProductsStocks {
    
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiProductsStocks", ConfigurationName="IAI_GetProductsStocks.ApiProductsStocksPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ApiProductsStocksPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(stockLocationsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(sizeLocationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(additionalLocationType))]
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded, Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getStockType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(sizeIdentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getSizeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(deliveryType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(dispositionsSalesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(dispositionsAuctionsType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getResponse")]
        getResponseType get(getRequestType getRequest);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="#get", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getResponse")]
        System.Threading.Tasks.Task<getResponseType> getAsync(getRequestType getRequest);
    }
}
