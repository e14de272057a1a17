namespace calbetro.WSDL.SoteProduct
{
    /// <summary>
    /// <para xml:lang="en">Product service port type</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:StWebApi", ConfigurationName="SoteProduct.stProductPortType")]
    public interface stProductPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateRecommendedListResponse")]
        UpdateRecommendedListResponse UpdateRecommendedList([System.ServiceModel.MessageParameterAttribute(Name="UpdateRecommendedList")] UpdateRecommendedList UpdateRecommendedList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateRecommendedListResponse")]
        System.Threading.Tasks.Task<UpdateRecommendedListResponse> UpdateRecommendedListAsync(UpdateRecommendedList UpdateRecommendedList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductOptionResponse")]
        UpdateProductOptionResponse UpdateProductOption([System.ServiceModel.MessageParameterAttribute(Name="UpdateProductOption")] UpdateProductOption UpdateProductOption1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductOptionResponse")]
        System.Threading.Tasks.Task<UpdateProductOptionResponse> UpdateProductOptionAsync(UpdateProductOption UpdateProductOption);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductOptionsListResponse")]
        GetProductOptionsListResponse[] GetProductOptionsList([System.ServiceModel.MessageParameterAttribute(Name="GetProductOptionsList")] GetProductOptionsList GetProductOptionsList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductOptionsListResponse")]
        System.Threading.Tasks.Task<GetProductOptionsListResponse[]> GetProductOptionsListAsync(GetProductOptionsList GetProductOptionsList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductOptionsListResponse")]
        CountProductOptionsListResponse CountProductOptionsList([System.ServiceModel.MessageParameterAttribute(Name="CountProductOptionsList")] CountProductOptionsList CountProductOptionsList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductOptionsListResponse")]
        System.Threading.Tasks.Task<CountProductOptionsListResponse> CountProductOptionsListAsync(CountProductOptionsList CountProductOptionsList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetRecommendedListResponse")]
        GetRecommendedListResponse[] GetRecommendedList([System.ServiceModel.MessageParameterAttribute(Name="GetRecommendedList")] GetRecommendedList GetRecommendedList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetRecommendedListResponse")]
        System.Threading.Tasks.Task<GetRecommendedListResponse[]> GetRecommendedListAsync(GetRecommendedList GetRecommendedList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateAccessoriesListResponse")]
        UpdateAccessoriesListResponse UpdateAccessoriesList([System.ServiceModel.MessageParameterAttribute(Name="UpdateAccessoriesList")] UpdateAccessoriesList UpdateAccessoriesList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateAccessoriesListResponse")]
        System.Threading.Tasks.Task<UpdateAccessoriesListResponse> UpdateAccessoriesListAsync(UpdateAccessoriesList UpdateAccessoriesList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAccessoriesListResponse")]
        GetAccessoriesListResponse[] GetAccessoriesList([System.ServiceModel.MessageParameterAttribute(Name="GetAccessoriesList")] GetAccessoriesList GetAccessoriesList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAccessoriesListResponse")]
        System.Threading.Tasks.Task<GetAccessoriesListResponse[]> GetAccessoriesListAsync(GetAccessoriesList GetAccessoriesList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddProductResponse")]
        AddProductResponse AddProduct([System.ServiceModel.MessageParameterAttribute(Name="AddProduct")] AddProduct AddProduct1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddProductResponse")]
        System.Threading.Tasks.Task<AddProductResponse> AddProductAsync(AddProduct AddProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductResponse")]
        CountProductResponse CountProduct([System.ServiceModel.MessageParameterAttribute(Name="CountProduct")] CountProduct CountProduct1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductResponse")]
        System.Threading.Tasks.Task<CountProductResponse> CountProductAsync(CountProduct CountProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteProductResponse")]
        DeleteProductResponse DeleteProduct([System.ServiceModel.MessageParameterAttribute(Name="DeleteProduct")] DeleteProduct DeleteProduct1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteProductResponse")]
        System.Threading.Tasks.Task<DeleteProductResponse> DeleteProductAsync(DeleteProduct DeleteProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductResponse")]
        GetProductResponse GetProduct([System.ServiceModel.MessageParameterAttribute(Name="GetProduct")] GetProduct GetProduct1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductResponse")]
        System.Threading.Tasks.Task<GetProductResponse> GetProductAsync(GetProduct GetProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductByCodeResponse")]
        GetProductByCodeResponse GetProductByCode([System.ServiceModel.MessageParameterAttribute(Name="GetProductByCode")] GetProductByCode GetProductByCode1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductByCodeResponse")]
        System.Threading.Tasks.Task<GetProductByCodeResponse> GetProductByCodeAsync(GetProductByCode GetProductByCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductListResponse")]
        GetProductListResponse[] GetProductList([System.ServiceModel.MessageParameterAttribute(Name="GetProductList")] GetProductList GetProductList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductListResponse")]
        System.Threading.Tasks.Task<GetProductListResponse[]> GetProductListAsync(GetProductList GetProductList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductResponse")]
        UpdateProductResponse UpdateProduct([System.ServiceModel.MessageParameterAttribute(Name="UpdateProduct")] UpdateProduct UpdateProduct1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductResponse")]
        System.Threading.Tasks.Task<UpdateProductResponse> UpdateProductAsync(UpdateProduct UpdateProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductByCodeResponse")]
        UpdateProductByCodeResponse UpdateProductByCode([System.ServiceModel.MessageParameterAttribute(Name="UpdateProductByCode")] UpdateProductByCode UpdateProductByCode1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductByCodeResponse")]
        System.Threading.Tasks.Task<UpdateProductByCodeResponse> UpdateProductByCodeAsync(UpdateProductByCode UpdateProductByCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddProductPriceResponse")]
        AddProductPriceResponse AddProductPrice([System.ServiceModel.MessageParameterAttribute(Name="AddProductPrice")] AddProductPrice AddProductPrice1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddProductPriceResponse")]
        System.Threading.Tasks.Task<AddProductPriceResponse> AddProductPriceAsync(AddProductPrice AddProductPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductPriceResponse")]
        UpdateProductPriceResponse UpdateProductPrice([System.ServiceModel.MessageParameterAttribute(Name="UpdateProductPrice")] UpdateProductPrice UpdateProductPrice1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProductPriceResponse")]
        System.Threading.Tasks.Task<UpdateProductPriceResponse> UpdateProductPriceAsync(UpdateProductPrice UpdateProductPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductPriceResponse")]
        GetProductPriceResponse GetProductPrice([System.ServiceModel.MessageParameterAttribute(Name="GetProductPrice")] GetProductPrice GetProductPrice1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductPriceResponse")]
        System.Threading.Tasks.Task<GetProductPriceResponse> GetProductPriceAsync(GetProductPrice GetProductPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductPriceResponse")]
        CountProductPriceResponse CountProductPrice([System.ServiceModel.MessageParameterAttribute(Name="CountProductPrice")] CountProductPrice CountProductPrice1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductPriceResponse")]
        System.Threading.Tasks.Task<CountProductPriceResponse> CountProductPriceAsync(CountProductPrice CountProductPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductPriceListResponse")]
        GetProductPriceListResponse[] GetProductPriceList([System.ServiceModel.MessageParameterAttribute(Name="GetProductPriceList")] GetProductPriceList GetProductPriceList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductPriceListResponse")]
        System.Threading.Tasks.Task<GetProductPriceListResponse[]> GetProductPriceListAsync(GetProductPriceList GetProductPriceList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteProductPriceResponse")]
        DeleteProductPriceResponse DeleteProductPrice([System.ServiceModel.MessageParameterAttribute(Name="DeleteProductPrice")] DeleteProductPrice DeleteProductPrice1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteProductPriceResponse")]
        System.Threading.Tasks.Task<DeleteProductPriceResponse> DeleteProductPriceAsync(DeleteProductPrice DeleteProductPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AssignProductToCategoryResponse")]
        AssignProductToCategoryResponse AssignProductToCategory([System.ServiceModel.MessageParameterAttribute(Name="AssignProductToCategory")] AssignProductToCategory AssignProductToCategory1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AssignProductToCategoryResponse")]
        System.Threading.Tasks.Task<AssignProductToCategoryResponse> AssignProductToCategoryAsync(AssignProductToCategory AssignProductToCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RemoveProductFromCategoryResponse")]
        RemoveProductFromCategoryResponse RemoveProductFromCategory([System.ServiceModel.MessageParameterAttribute(Name="RemoveProductFromCategory")] RemoveProductFromCategory RemoveProductFromCategory1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RemoveProductFromCategoryResponse")]
        System.Threading.Tasks.Task<RemoveProductFromCategoryResponse> RemoveProductFromCategoryAsync(RemoveProductFromCategory RemoveProductFromCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddAvailabilityResponse")]
        AddAvailabilityResponse AddAvailability([System.ServiceModel.MessageParameterAttribute(Name="AddAvailability")] AddAvailability AddAvailability1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddAvailabilityResponse")]
        System.Threading.Tasks.Task<AddAvailabilityResponse> AddAvailabilityAsync(AddAvailability AddAvailability);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountAvailabilityResponse")]
        CountAvailabilityResponse CountAvailability([System.ServiceModel.MessageParameterAttribute(Name="CountAvailability")] CountAvailability CountAvailability1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountAvailabilityResponse")]
        System.Threading.Tasks.Task<CountAvailabilityResponse> CountAvailabilityAsync(CountAvailability CountAvailability);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteAvailabilityResponse")]
        DeleteAvailabilityResponse DeleteAvailability([System.ServiceModel.MessageParameterAttribute(Name="DeleteAvailability")] DeleteAvailability DeleteAvailability1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteAvailabilityResponse")]
        System.Threading.Tasks.Task<DeleteAvailabilityResponse> DeleteAvailabilityAsync(DeleteAvailability DeleteAvailability);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAvailabilityResponse")]
        GetAvailabilityResponse GetAvailability([System.ServiceModel.MessageParameterAttribute(Name="GetAvailability")] GetAvailability GetAvailability1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAvailabilityResponse")]
        System.Threading.Tasks.Task<GetAvailabilityResponse> GetAvailabilityAsync(GetAvailability GetAvailability);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAvailabilityListResponse")]
        GetAvailabilityListResponse[] GetAvailabilityList([System.ServiceModel.MessageParameterAttribute(Name="GetAvailabilityList")] GetAvailabilityList GetAvailabilityList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAvailabilityListResponse")]
        System.Threading.Tasks.Task<GetAvailabilityListResponse[]> GetAvailabilityListAsync(GetAvailabilityList GetAvailabilityList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateAvailabilityResponse")]
        UpdateAvailabilityResponse UpdateAvailability([System.ServiceModel.MessageParameterAttribute(Name="UpdateAvailability")] UpdateAvailability UpdateAvailability1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateAvailabilityResponse")]
        System.Threading.Tasks.Task<UpdateAvailabilityResponse> UpdateAvailabilityAsync(UpdateAvailability UpdateAvailability);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddProductImageResponse")]
        AddProductImageResponse AddProductImage([System.ServiceModel.MessageParameterAttribute(Name="AddProductImage")] AddProductImage AddProductImage1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddProductImageResponse")]
        System.Threading.Tasks.Task<AddProductImageResponse> AddProductImageAsync(AddProductImage AddProductImage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductImageResponse")]
        CountProductImageResponse CountProductImage([System.ServiceModel.MessageParameterAttribute(Name="CountProductImage")] CountProductImage CountProductImage1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProductImageResponse")]
        System.Threading.Tasks.Task<CountProductImageResponse> CountProductImageAsync(CountProductImage CountProductImage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteProductImageResponse")]
        DeleteProductImageResponse DeleteProductImage([System.ServiceModel.MessageParameterAttribute(Name="DeleteProductImage")] DeleteProductImage DeleteProductImage1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteProductImageResponse")]
        System.Threading.Tasks.Task<DeleteProductImageResponse> DeleteProductImageAsync(DeleteProductImage DeleteProductImage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductImageResponse")]
        GetProductImageResponse GetProductImage([System.ServiceModel.MessageParameterAttribute(Name="GetProductImage")] GetProductImage GetProductImage1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductImageResponse")]
        System.Threading.Tasks.Task<GetProductImageResponse> GetProductImageAsync(GetProductImage GetProductImage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductImageListResponse")]
        GetProductImageListResponse[] GetProductImageList([System.ServiceModel.MessageParameterAttribute(Name="GetProductImageList")] GetProductImageList GetProductImageList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductImageListResponse")]
        System.Threading.Tasks.Task<GetProductImageListResponse[]> GetProductImageListAsync(GetProductImageList GetProductImageList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddTaxResponse")]
        AddTaxResponse AddTax([System.ServiceModel.MessageParameterAttribute(Name="AddTax")] AddTax AddTax1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddTaxResponse")]
        System.Threading.Tasks.Task<AddTaxResponse> AddTaxAsync(AddTax AddTax);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountTaxResponse")]
        CountTaxResponse CountTax([System.ServiceModel.MessageParameterAttribute(Name="CountTax")] CountTax CountTax1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountTaxResponse")]
        System.Threading.Tasks.Task<CountTaxResponse> CountTaxAsync(CountTax CountTax);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteTaxResponse")]
        DeleteTaxResponse DeleteTax([System.ServiceModel.MessageParameterAttribute(Name="DeleteTax")] DeleteTax DeleteTax1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteTaxResponse")]
        System.Threading.Tasks.Task<DeleteTaxResponse> DeleteTaxAsync(DeleteTax DeleteTax);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetTaxResponse")]
        GetTaxResponse GetTax([System.ServiceModel.MessageParameterAttribute(Name="GetTax")] GetTax GetTax1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetTaxResponse")]
        System.Threading.Tasks.Task<GetTaxResponse> GetTaxAsync(GetTax GetTax);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetTaxListResponse")]
        GetTaxListResponse[] GetTaxList([System.ServiceModel.MessageParameterAttribute(Name="GetTaxList")] GetTaxList GetTaxList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetTaxListResponse")]
        System.Threading.Tasks.Task<GetTaxListResponse[]> GetTaxListAsync(GetTaxList GetTaxList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductImageListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAvailabilityListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetAccessoriesListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductPriceListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetTaxListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetProductOptionsListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRecommendedListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateTaxResponse")]
        UpdateTaxResponse UpdateTax([System.ServiceModel.MessageParameterAttribute(Name="UpdateTax")] UpdateTax UpdateTax1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateTaxResponse")]
        System.Threading.Tasks.Task<UpdateTaxResponse> UpdateTaxAsync(UpdateTax UpdateTax);
    }
}
