namespace calbetro.WSDL.iFormatAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", ConfigurationName="iFormatAPI.iFormatSoapAPI")]
    public interface iFormatSoapAPI {

        [System.ServiceModel.OperationContractAttribute(Action="createExtendedOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createExtendedOrderResponse1 createExtendedOrder(createExtendedOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="createExtendedOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<createExtendedOrderResponse1> createExtendedOrderAsync(createExtendedOrder1 request);

        [System.ServiceModel.OperationContractAttribute(Action="createOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createOrderResponse1 createOrder(createOrder1 request);

        [System.ServiceModel.OperationContractAttribute(Action="createOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<createOrderResponse1> createOrderAsync(createOrder1 request);

        [System.ServiceModel.OperationContractAttribute(Action="getItemsHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getItemsHistoryResponse1 getItemsHistory(getItemsHistory1 request);

        [System.ServiceModel.OperationContractAttribute(Action="getItemsHistory", ReplyAction="*")]
        System.Threading.Tasks.Task<getItemsHistoryResponse1> getItemsHistoryAsync(getItemsHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getOrderInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderInfoResponse1 getOrderInfo(getOrderInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getOrderInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getOrderInfoResponse1> getOrderInfoAsync(getOrderInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getOrderMultiformatInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderMultiformatInfoResponse1 getOrderMultiformatInfo(getOrderMultiformatInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getOrderMultiformatInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getOrderMultiformatInfoResponse1> getOrderMultiformatInfoAsync(getOrderMultiformatInfo1 request);

        [System.ServiceModel.OperationContractAttribute(Action="getOrdersHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrdersHistoryResponse1 getOrdersHistory(getOrdersHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getOrdersHistory", ReplyAction="*")]
        System.Threading.Tasks.Task<getOrdersHistoryResponse1> getOrdersHistoryAsync(getOrdersHistory1 request);

        [System.ServiceModel.OperationContractAttribute(Action="getOrdersHistoryQuantity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrdersHistoryQuantityResponse1 getOrdersHistoryQuantity(getOrdersHistoryQuantity1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getOrdersHistoryQuantity", ReplyAction="*")]
        System.Threading.Tasks.Task<getOrdersHistoryQuantityResponse1> getOrdersHistoryQuantityAsync(getOrdersHistoryQuantity1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProductsResponse1 getProducts(getProducts1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getProducts", ReplyAction="*")]
        System.Threading.Tasks.Task<getProductsResponse1> getProductsAsync(getProducts1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSessionResponse1 getSession(getSession1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getSession", ReplyAction="*")]
        System.Threading.Tasks.Task<getSessionResponse1> getSessionAsync(getSession1 request);

        [System.ServiceModel.OperationContractAttribute(Action="repeatOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        repeatOrderResponse1 repeatOrder(repeatOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="repeatOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<repeatOrderResponse1> repeatOrderAsync(repeatOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendMobiFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendMobiFileResponse1 sendMobiFile(sendMobiFile1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendMobiFile", ReplyAction="*")]
        System.Threading.Tasks.Task<sendMobiFileResponse1> sendMobiFileAsync(sendMobiFile1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="updateOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateOrderResponse1 updateOrder(updateOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="updateOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<updateOrderResponse1> updateOrderAsync(updateOrder1 request);
    }
}
