using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace calbetro.WSDL.IAI_SetProductsStocks
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "ApiProductsStocks", ConfigurationName = "IAI_SetProductsStocks.ApiProductsStocksPortType")]
    public interface ApiProductsStocksPortType
    {
        [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc, SupportFaults = true)]
        [ServiceKnownType(typeof(getStockType))]
        [ServiceKnownType(typeof(getSizeType))]
        [ServiceKnownType(typeof(getProductResponseType))]
        [ServiceKnownType(typeof(dispositionsAuctionsType))]
        [ServiceKnownType(typeof(dispositionsSalesType))]
        [ServiceKnownType(typeof(sizeLocationType))]
        [ServiceKnownType(typeof(additionalLocationType))]
        [ServiceKnownType(typeof(sizeIdentType))]
        [OperationContract(Action = "#get", ReplyAction = "*")]
        [ServiceKnownType(typeof(deliveryType))]
        [ServiceKnownType(typeof(stockLocationsType))]
        [return: MessageParameter(Name = "getResponse")]
        getResponseType get(getRequestType getRequest);

        [OperationContract(Action = "#get", ReplyAction = "*")]
        [return: MessageParameter(Name = "getResponse")]
        System.Threading.Tasks.Task<getResponseType> getAsync(getRequestType getRequest);
    }
}
