#pragma warning disable 1591

namespace calbetro.WSDL.GOshopAPI {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://goshop.pl/soapapi", ConfigurationName="GOshopAPI.GOshopAPISoap")]
    public interface GOshopAPISoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/FeatureAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int FeatureAdd(string featureName);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/FeatureAdd", ReplyAction="*")]
        System.Threading.Tasks.Task<int> FeatureAddAsync(string featureName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/DictionaryAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int DictionaryAdd(int featureId, string dictionaryValue);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/DictionaryAdd", ReplyAction="*")]
        System.Threading.Tasks.Task<int> DictionaryAddAsync(int featureId, string dictionaryValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/FeaturesAndDictionariesList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductFeature[] FeaturesAndDictionariesList();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/FeaturesAndDictionariesList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductFeature[]> FeaturesAndDictionariesListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/CategoryAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CategoryAddResponse CategoryAdd(CategoryAddRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/CategoryAdd", ReplyAction="*")]
        System.Threading.Tasks.Task<CategoryAddResponse> CategoryAddAsync(CategoryAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/CategoryTreeList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductCategory[] CategoryTreeList();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/CategoryTreeList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductCategory[]> CategoryTreeListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductToCategoryList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductToCategory[] ProductToCategoryList(CategoryToProductQuery filter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductToCategoryList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductToCategory[]> ProductToCategoryListAsync(CategoryToProductQuery filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/DescriptionsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductDescription[] DescriptionsList(DescriptionQuery filter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/DescriptionsList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductDescription[]> DescriptionsListAsync(DescriptionQuery filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ImagesList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductImage[] ImagesList(ImageQuery filter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ImagesList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductImage[]> ImagesListAsync(ImageQuery filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ImageAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ImageAddResponse ImageAdd(ImageAddRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ImageAdd", ReplyAction="*")]
        System.Threading.Tasks.Task<ImageAddResponse> ImageAddAsync(ImageAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ImageRemove", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ImageRemove(int productPictureId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ImageRemove", ReplyAction="*")]
        System.Threading.Tasks.Task ImageRemoveAsync(int productPictureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/DescriptionAddOrUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DescriptionAddOrUpdate(int productId, string fullHtmlDescription);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/DescriptionAddOrUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task DescriptionAddOrUpdateAsync(int productId, string fullHtmlDescription);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/TraitsUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void TraitsUpdate(TraitUpdateStruct request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/TraitsUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task TraitsUpdateAsync(TraitUpdateStruct request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/TraitsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductTraitToValue[] TraitsList(TraitQuery filter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/TraitsList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductTraitToValue[]> TraitsListAsync(TraitQuery filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OptionsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductOption[] OptionsList(OptionQuery filter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OptionsList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductOption[]> OptionsListAsync(OptionQuery filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/AddBasicOption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductOption AddBasicOption(OptionAddRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/AddBasicOption", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductOption> AddBasicOptionAsync(OptionAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/AddVariantOption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductOption AddVariantOption(OptionAddRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/AddVariantOption", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductOption> AddVariantOptionAsync(OptionAddRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OptionsStockAndPriceUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.GOshopAPI.OptionUpdateResponse[] OptionsStockAndPriceUpdate(OptionUpdateRequest[] requestBatch);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OptionsStockAndPriceUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.GOshopAPI.OptionUpdateResponse[]> OptionsStockAndPriceUpdateAsync(OptionUpdateRequest[] requestBatch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/RemoveOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveOptions(int[] optionIdToRemove);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/RemoveOptions", ReplyAction="*")]
        System.Threading.Tasks.Task RemoveOptionsAsync(int[] optionIdToRemove);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product[] ProductsList(ProductQuery filter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductsList", ReplyAction="*")]
        System.Threading.Tasks.Task<Product[]> ProductsListAsync(ProductQuery filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ProductAdd(ProductAddStruct product);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductAdd", ReplyAction="*")]
        System.Threading.Tasks.Task<int> ProductAddAsync(ProductAddStruct product);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.GOshopAPI.ProductUpdateResponse[] ProductUpdate(ProductUpdateStruct[] productUpdateBatch);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProductUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.GOshopAPI.ProductUpdateResponse[]> ProductUpdateAsync(ProductUpdateStruct[] productUpdateBatch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProducersList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductProducer[] ProducersList();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProducersList", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductProducer[]> ProducersListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProducerAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProductProducer[] ProducerAdd(string producerName);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/ProducerAdd", ReplyAction="*")]
        System.Threading.Tasks.Task<ProductProducer[]> ProducerAddAsync(string producerName);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Ping();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/Ping", ReplyAction="*")]
        System.Threading.Tasks.Task<string> PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OrdersList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order[] OrdersList(OrderQuery filter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OrdersList", ReplyAction="*")]
        System.Threading.Tasks.Task<Order[]> OrdersListAsync(OrderQuery filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OrdersStatesList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OrderState[] OrdersStatesList();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OrdersStatesList", ReplyAction="*")]
        System.Threading.Tasks.Task<OrderState[]> OrdersStatesListAsync();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OrderUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool OrderUpdate(OrderUpdateQuery updateRequest);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://goshop.pl/soapapi/OrderUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> OrderUpdateAsync(OrderUpdateQuery updateRequest);
    }
}

#pragma warning restore 1591
