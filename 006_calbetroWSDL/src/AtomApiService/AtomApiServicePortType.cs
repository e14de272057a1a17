#pragma warning disable 1591

namespace calbetro.WSDL.AtomApiService {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://schema.example.com", ConfigurationName="AtomApiService.AtomApiServicePortType")]
    public interface AtomApiServicePortType {
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CancelReceipts", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="CancelReceiptsReturn")]
        string CancelReceipts(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CancelReceipts", ReplyAction="*")]
        [return: MessageParameter(Name="CancelReceiptsReturn")]
        System.Threading.Tasks.Task<string> CancelReceiptsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CheckConnection", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="CheckConnectionReturn")]
        string CheckConnection(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CheckConnection", ReplyAction="*")]
        [return: MessageParameter(Name="CheckConnectionReturn")]
        System.Threading.Tasks.Task<string> CheckConnectionAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CreateShipments", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="CreateShipmentsReturn")]
        string CreateShipments(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CreateShipments", ReplyAction="*")]
        [return: MessageParameter(Name="CreateShipmentsReturn")]
        System.Threading.Tasks.Task<string> CreateShipmentsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAllegroAuctions", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetAllegroAuctionsReturn")]
        string GetAllegroAuctions(auth authenticate, string status, string number, string code, string date_add);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAllegroAuctions", ReplyAction="*")]
        [return: MessageParameter(Name="GetAllegroAuctionsReturn")]
        System.Threading.Tasks.Task<string> GetAllegroAuctionsAsync(auth authenticate, string status, string number, string code, string date_add);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAttributes", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetAttributesReturn")]
        string GetAttributes(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAttributes", ReplyAction="*")]
        [return: MessageParameter(Name="GetAttributesReturn")]
        System.Threading.Tasks.Task<string> GetAttributesAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCategories", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetCategoriesReturn")]
        string GetCategories(auth authenticate, int id_as_external_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCategories", ReplyAction="*")]
        [return: MessageParameter(Name="GetCategoriesReturn")]
        System.Threading.Tasks.Task<string> GetCategoriesAsync(auth authenticate, int id_as_external_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetComplaints", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetComplaintsReturn")]
        string GetComplaints(auth authenticate, int id, string ownNumber, string modified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetComplaints", ReplyAction="*")]
        [return: MessageParameter(Name="GetComplaintsReturn")]
        System.Threading.Tasks.Task<string> GetComplaintsAsync(auth authenticate, int id, string ownNumber, string modified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCurrencies", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetCurrenciesReturn")]
        string GetCurrencies(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCurrencies", ReplyAction="*")]
        [return: MessageParameter(Name="GetCurrenciesReturn")]
        System.Threading.Tasks.Task<string> GetCurrenciesAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetDocuments", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetDocumentsReturn")]
        string GetDocuments(auth authenticate, int user_id, string modified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetDocuments", ReplyAction="*")]
        [return: MessageParameter(Name="GetDocumentsReturn")]
        System.Threading.Tasks.Task<string> GetDocumentsAsync(auth authenticate, int user_id, string modified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetInvoices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetInvoicesReturn")]
        string GetInvoices(auth authenticate, string number);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetInvoices", ReplyAction="*")]
        [return: MessageParameter(Name="GetInvoicesReturn")]
        System.Threading.Tasks.Task<string> GetInvoicesAsync(auth authenticate, string number);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLockedQuantities", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetLockedQuantitiesReturn")]
        string GetLockedQuantities(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLockedQuantities", ReplyAction="*")]
        [return: MessageParameter(Name="GetLockedQuantitiesReturn")]
        System.Threading.Tasks.Task<string> GetLockedQuantitiesAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLogChanges", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetLogChangesReturn")]
        string GetLogChanges(auth authenticate, string subject, string created, int limit, string action);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLogChanges", ReplyAction="*")]
        [return: MessageParameter(Name="GetLogChangesReturn")]
        System.Threading.Tasks.Task<string> GetLogChangesAsync(auth authenticate, string subject, string created, int limit, string action);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetNewsletterSubscribers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetNewsletterSubscribersReturn")]
        string GetNewsletterSubscribers(auth authenticate, string timestamp);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetNewsletterSubscribers", ReplyAction="*")]
        [return: MessageParameter(Name="GetNewsletterSubscribersReturn")]
        System.Threading.Tasks.Task<string> GetNewsletterSubscribersAsync(auth authenticate, string timestamp);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpenPackage", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOpenPackageReturn")]
        string GetOpenPackage(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpenPackage", ReplyAction="*")]
        [return: MessageParameter(Name="GetOpenPackageReturn")]
        System.Threading.Tasks.Task<string> GetOpenPackageAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpinions", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOpinionsReturn")]
        string GetOpinions(auth authenticate, string timestamp);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpinions", ReplyAction="*")]
        [return: MessageParameter(Name="GetOpinionsReturn")]
        System.Threading.Tasks.Task<string> GetOpinionsAsync(auth authenticate, string timestamp);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderPayments", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOrderPaymentsReturn")]
        string GetOrderPayments(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderPayments", ReplyAction="*")]
        [return: MessageParameter(Name="GetOrderPaymentsReturn")]
        System.Threading.Tasks.Task<string> GetOrderPaymentsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatus", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOrderStatusReturn")]
        string GetOrderStatus(auth authenticate, int orderId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatus", ReplyAction="*")]
        [return: MessageParameter(Name="GetOrderStatusReturn")]
        System.Threading.Tasks.Task<string> GetOrderStatusAsync(auth authenticate, int orderId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatusHistory", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOrderStatusHistoryReturn")]
        string GetOrderStatusHistory(auth authenticate, int orderId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatusHistory", ReplyAction="*")]
        [return: MessageParameter(Name="GetOrderStatusHistoryReturn")]
        System.Threading.Tasks.Task<string> GetOrderStatusHistoryAsync(auth authenticate, int orderId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderTrackingNumbers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOrderTrackingNumbersReturn")]
        string GetOrderTrackingNumbers(auth authenticate, int orderId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderTrackingNumbers", ReplyAction="*")]
        [return: MessageParameter(Name="GetOrderTrackingNumbersReturn")]
        System.Threading.Tasks.Task<string> GetOrderTrackingNumbersAsync(auth authenticate, int orderId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrders", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOrdersReturn")]
        string GetOrders(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrders", ReplyAction="*")]
        [return: MessageParameter(Name="GetOrdersReturn")]
        System.Threading.Tasks.Task<string> GetOrdersAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersSpecified", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOrdersSpecifiedReturn")]
        string GetOrdersSpecified(auth authenticate, string orderStatusId, int fromOrderId, int limit, int receipt, string timestamp, string userFilter, string extraFilters);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersSpecified", ReplyAction="*")]
        [return: MessageParameter(Name="GetOrdersSpecifiedReturn")]
        System.Threading.Tasks.Task<string> GetOrdersSpecifiedAsync(auth authenticate, string orderStatusId, int fromOrderId, int limit, int receipt, string timestamp, string userFilter, string extraFilters);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersStatuses", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetOrdersStatusesReturn")]
        string GetOrdersStatuses(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersStatuses", ReplyAction="*")]
        [return: MessageParameter(Name="GetOrdersStatusesReturn")]
        System.Threading.Tasks.Task<string> GetOrdersStatusesAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPartners", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetPartnersReturn")]
        string GetPartners(auth authenticate, int partnerId, string partnerEmail, string timestamp);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPartners", ReplyAction="*")]
        [return: MessageParameter(Name="GetPartnersReturn")]
        System.Threading.Tasks.Task<string> GetPartnersAsync(auth authenticate, int partnerId, string partnerEmail, string timestamp);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPaymentMethods", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetPaymentMethodsReturn")]
        string GetPaymentMethods(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPaymentMethods", ReplyAction="*")]
        [return: MessageParameter(Name="GetPaymentMethodsReturn")]
        System.Threading.Tasks.Task<string> GetPaymentMethodsAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPrices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetPricesReturn")]
        string GetPrices(auth authenticate, bool return_specials, int offset, int limit, string store_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPrices", ReplyAction="*")]
        [return: MessageParameter(Name="GetPricesReturn")]
        System.Threading.Tasks.Task<string> GetPricesAsync(auth authenticate, bool return_specials, int offset, int limit, string store_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetProducersReturn")]
        string GetProducers(auth authenticate, int offset, int limit);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducers", ReplyAction="*")]
        [return: MessageParameter(Name="GetProducersReturn")]
        System.Threading.Tasks.Task<string> GetProducersAsync(auth authenticate, int offset, int limit);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductByCode", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetProductByCodeReturn")]
        string GetProductByCode(auth authenticate, string code, int only_id, int check_combinations);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductByCode", ReplyAction="*")]
        [return: MessageParameter(Name="GetProductByCodeReturn")]
        System.Threading.Tasks.Task<string> GetProductByCodeAsync(auth authenticate, string code, int only_id, int check_combinations);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductQuantities", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetProductQuantitiesReturn")]
        string GetProductQuantities(auth authenticate, bool reservations, string modified, bool include_suppliers, string separate_suppliers, string store_id, string code);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductQuantities", ReplyAction="*")]
        [return: MessageParameter(Name="GetProductQuantitiesReturn")]
        System.Threading.Tasks.Task<string> GetProductQuantitiesAsync(auth authenticate, bool reservations, string modified, bool include_suppliers, string separate_suppliers, string store_id, string code);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducts", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetProductsReturn")]
        string GetProducts(auth authenticate, string product_id, int all_images, imagesize image_size, int combinations, string get_attributes, string modified, int only_new_products, int limit, int price_list_id, string verified, string phrase, string store_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducts", ReplyAction="*")]
        [return: MessageParameter(Name="GetProductsReturn")]
        System.Threading.Tasks.Task<string> GetProductsAsync(auth authenticate, string product_id, int all_images, imagesize image_size, int combinations, string get_attributes, string modified, int only_new_products, int limit, int price_list_id, string verified, string phrase, string store_id);

        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductsIdsRange", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetProductsIdsRangeReturn")]
        string GetProductsIdsRange(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductsIdsRange", ReplyAction="*")]
        [return: MessageParameter(Name="GetProductsIdsRangeReturn")]
        System.Threading.Tasks.Task<string> GetProductsIdsRangeAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShipmentLabels", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetShipmentLabelsReturn")]
        string GetShipmentLabels(auth authenticate, string orderId, string trackingNumber);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShipmentLabels", ReplyAction="*")]
        [return: MessageParameter(Name="GetShipmentLabelsReturn")]
        System.Threading.Tasks.Task<string> GetShipmentLabelsAsync(auth authenticate, string orderId, string trackingNumber);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethods", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetShippingMethodsReturn")]
        string GetShippingMethods(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethods", ReplyAction="*")]
        [return: MessageParameter(Name="GetShippingMethodsReturn")]
        System.Threading.Tasks.Task<string> GetShippingMethodsAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethodsIndividuals", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetShippingMethodsIndividualsReturn")]
        string GetShippingMethodsIndividuals(auth authenticate, string modified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethodsIndividuals", ReplyAction="*")]
        [return: MessageParameter(Name="GetShippingMethodsIndividualsReturn")]
        System.Threading.Tasks.Task<string> GetShippingMethodsIndividualsAsync(auth authenticate, string modified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetSpecials", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetSpecialsReturn")]
        string GetSpecials(auth authenticate, bool return_inactive, string modified, string store_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetSpecials", ReplyAction="*")]
        [return: MessageParameter(Name="GetSpecialsReturn")]
        System.Threading.Tasks.Task<string> GetSpecialsAsync(auth authenticate, bool return_inactive, string modified, string store_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetStores", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetStoresReturn")]
        string GetStores(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetStores", ReplyAction="*")]
        [return: MessageParameter(Name="GetStoresReturn")]
        System.Threading.Tasks.Task<string> GetStoresAsync(auth authenticate);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetUsers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="GetUsersReturn")]
        string GetUsers(auth authenticate, string created, string active, int atomId, string externalId, string phrase);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetUsers", ReplyAction="*")]
        [return: MessageParameter(Name="GetUsersReturn")]
        System.Threading.Tasks.Task<string> GetUsersAsync(auth authenticate, string created, string active, int atomId, string externalId, string phrase);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCategories", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetCategoriesReturn")]
        string SetCategories(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCategories", ReplyAction="*")]
        [return: MessageParameter(Name="SetCategoriesReturn")]
        System.Threading.Tasks.Task<string> SetCategoriesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroupPrices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetClientGroupPricesReturn")]
        string SetClientGroupPrices(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroupPrices", ReplyAction="*")]
        [return: MessageParameter(Name="SetClientGroupPricesReturn")]
        System.Threading.Tasks.Task<string> SetClientGroupPricesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroups", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetClientGroupsReturn")]
        string SetClientGroups(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroups", ReplyAction="*")]
        [return: MessageParameter(Name="SetClientGroupsReturn")]
        System.Threading.Tasks.Task<string> SetClientGroupsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCombinations", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetCombinationsReturn")]
        string SetCombinations(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCombinations", ReplyAction="*")]
        [return: MessageParameter(Name="SetCombinationsReturn")]
        System.Threading.Tasks.Task<string> SetCombinationsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetComplaints", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetComplaintsReturn")]
        string SetComplaints(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetComplaints", ReplyAction="*")]
        [return: MessageParameter(Name="SetComplaintsReturn")]
        System.Threading.Tasks.Task<string> SetComplaintsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCoupons", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetCouponsReturn")]
        string SetCoupons(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCoupons", ReplyAction="*")]
        [return: MessageParameter(Name="SetCouponsReturn")]
        System.Threading.Tasks.Task<string> SetCouponsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCurrencies", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetCurrenciesReturn")]
        string SetCurrencies(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCurrencies", ReplyAction="*")]
        [return: MessageParameter(Name="SetCurrenciesReturn")]
        System.Threading.Tasks.Task<string> SetCurrenciesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetDocuments", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetDocumentsReturn")]
        string SetDocuments(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetDocuments", ReplyAction="*")]
        [return: MessageParameter(Name="SetDocumentsReturn")]
        System.Threading.Tasks.Task<string> SetDocumentsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetGratis", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetGratisReturn")]
        string SetGratis(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetGratis", ReplyAction="*")]
        [return: MessageParameter(Name="SetGratisReturn")]
        System.Threading.Tasks.Task<string> SetGratisAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetInvoices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetInvoicesReturn")]
        string SetInvoices(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetInvoices", ReplyAction="*")]
        [return: MessageParameter(Name="SetInvoicesReturn")]
        System.Threading.Tasks.Task<string> SetInvoicesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkInvoices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetMdkInvoicesReturn")]
        string SetMdkInvoices(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkInvoices", ReplyAction="*")]
        [return: MessageParameter(Name="SetMdkInvoicesReturn")]
        System.Threading.Tasks.Task<string> SetMdkInvoicesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkPayments", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetMdkPaymentsReturn")]
        string SetMdkPayments(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkPayments", ReplyAction="*")]
        [return: MessageParameter(Name="SetMdkPaymentsReturn")]
        System.Threading.Tasks.Task<string> SetMdkPaymentsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetNewsletterSubscriber", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetNewsletterSubscriberReturn")]
        string SetNewsletterSubscriber(auth authenticate, string email, int action, int newsletter_group_id, int confirmation_request);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetNewsletterSubscriber", ReplyAction="*")]
        [return: MessageParameter(Name="SetNewsletterSubscriberReturn")]
        System.Threading.Tasks.Task<string> SetNewsletterSubscriberAsync(auth authenticate, string email, int action, int newsletter_group_id, int confirmation_request);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackage", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetOpenPackageReturn")]
        string SetOpenPackage(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackage", ReplyAction="*")]
        [return: MessageParameter(Name="SetOpenPackageReturn")]
        System.Threading.Tasks.Task<string> SetOpenPackageAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackageGroups", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetOpenPackageGroupsReturn")]
        string SetOpenPackageGroups(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackageGroups", ReplyAction="*")]
        [return: MessageParameter(Name="SetOpenPackageGroupsReturn")]
        System.Threading.Tasks.Task<string> SetOpenPackageGroupsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpinions", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetOpinionsReturn")]
        string SetOpinions(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpinions", ReplyAction="*")]
        [return: MessageParameter(Name="SetOpinionsReturn")]
        System.Threading.Tasks.Task<string> SetOpinionsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderExternalId", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetOrderExternalIdReturn")]
        string SetOrderExternalId(auth authenticate, int atomId, string externalId, string externalName, string moduleKey);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderExternalId", ReplyAction="*")]
        [return: MessageParameter(Name="SetOrderExternalIdReturn")]
        System.Threading.Tasks.Task<string> SetOrderExternalIdAsync(auth authenticate, int atomId, string externalId, string externalName, string moduleKey);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderStatus", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetOrderStatusReturn")]
        string SetOrderStatus(auth authenticate, int orderId, int statusId, string emailNotification, bool refreshModified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderStatus", ReplyAction="*")]
        [return: MessageParameter(Name="SetOrderStatusReturn")]
        System.Threading.Tasks.Task<string> SetOrderStatusAsync(auth authenticate, int orderId, int statusId, string emailNotification, bool refreshModified);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrders", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetOrdersReturn")]
        string SetOrders(auth authenticate, message message, int price_list_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrders", ReplyAction="*")]
        [return: MessageParameter(Name="SetOrdersReturn")]
        System.Threading.Tasks.Task<string> SetOrdersAsync(auth authenticate, message message, int price_list_id);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPartners", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetPartnersReturn")]
        string SetPartners(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPartners", ReplyAction="*")]
        [return: MessageParameter(Name="SetPartnersReturn")]
        System.Threading.Tasks.Task<string> SetPartnersAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPrices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetPricesReturn")]
        string SetPrices(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPrices", ReplyAction="*")]
        [return: MessageParameter(Name="SetPricesReturn")]
        System.Threading.Tasks.Task<string> SetPricesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetProducersReturn")]
        string SetProducers(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducers", ReplyAction="*")]
        [return: MessageParameter(Name="SetProducersReturn")]
        System.Threading.Tasks.Task<string> SetProducersAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductQuantities", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetProductQuantitiesReturn")]
        string SetProductQuantities(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductQuantities", ReplyAction="*")]
        [return: MessageParameter(Name="SetProductQuantitiesReturn")]
        System.Threading.Tasks.Task<string> SetProductQuantitiesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducts", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetProductsReturn")]
        string SetProducts(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducts", ReplyAction="*")]
        [return: MessageParameter(Name="SetProductsReturn")]
        System.Threading.Tasks.Task<string> SetProductsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductsImages", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetProductsImagesReturn")]
        string SetProductsImages(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductsImages", ReplyAction="*")]
        [return: MessageParameter(Name="SetProductsImagesReturn")]
        System.Threading.Tasks.Task<string> SetProductsImagesAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetReceiptNumbers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetReceiptNumbersReturn")]
        string SetReceiptNumbers(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetReceiptNumbers", ReplyAction="*")]
        [return: MessageParameter(Name="SetReceiptNumbersReturn")]
        System.Threading.Tasks.Task<string> SetReceiptNumbersAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethods", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetShippingMethodsReturn")]
        string SetShippingMethods(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethods", ReplyAction="*")]
        [return: MessageParameter(Name="SetShippingMethodsReturn")]
        System.Threading.Tasks.Task<string> SetShippingMethodsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethodsIndividuals", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetShippingMethodsIndividualsReturn")]
        string SetShippingMethodsIndividuals(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethodsIndividuals", ReplyAction="*")]
        [return: MessageParameter(Name="SetShippingMethodsIndividualsReturn")]
        System.Threading.Tasks.Task<string> SetShippingMethodsIndividualsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUserExternalId", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetUserExternalIdReturn")]
        string SetUserExternalId(auth authenticate, string atomId, string externalId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUserExternalId", ReplyAction="*")]
        [return: MessageParameter(Name="SetUserExternalIdReturn")]
        System.Threading.Tasks.Task<string> SetUserExternalIdAsync(auth authenticate, string atomId, string externalId);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetUsersReturn")]
        string SetUsers(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsers", ReplyAction="*")]
        [return: MessageParameter(Name="SetUsersReturn")]
        System.Threading.Tasks.Task<string> SetUsersAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsersLoyaltyPoints", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="SetUsersLoyaltyPointsReturn")]
        string SetUsersLoyaltyPoints(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsersLoyaltyPoints", ReplyAction="*")]
        [return: MessageParameter(Name="SetUsersLoyaltyPointsReturn")]
        System.Threading.Tasks.Task<string> SetUsersLoyaltyPointsAsync(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=UpdateOrders", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: MessageParameter(Name="UpdateOrdersReturn")]
        string UpdateOrders(auth authenticate, message message);
        
        [OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=UpdateOrders", ReplyAction="*")]
        [return: MessageParameter(Name="UpdateOrdersReturn")]
        System.Threading.Tasks.Task<string> UpdateOrdersAsync(auth authenticate, message message);
    }
}
#pragma warning restore 1591
