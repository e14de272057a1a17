namespace calbetro.WSDL.SoteCategory {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SoteCategory.stCategoryPortType", Namespace="urn:StWebApi")]
    public interface stCategoryPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddCategoryResponse")]
        AddCategoryResponse AddCategory([System.ServiceModel.MessageParameterAttribute(Name="AddCategory")] AddCategory AddCategory1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddCategoryResponse")]
        System.Threading.Tasks.Task<AddCategoryResponse> AddCategoryAsync(AddCategory AddCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateCategoryResponse")]
        UpdateCategoryResponse UpdateCategory([System.ServiceModel.MessageParameterAttribute(Name="UpdateCategory")] UpdateCategory UpdateCategory1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateCategoryResponse")]
        System.Threading.Tasks.Task<UpdateCategoryResponse> UpdateCategoryAsync(UpdateCategory UpdateCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryResponse")]
        GetCategoryResponse GetCategory([System.ServiceModel.MessageParameterAttribute(Name="GetCategory")] GetCategory GetCategory1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryResponse")]
        System.Threading.Tasks.Task<GetCategoryResponse> GetCategoryAsync(GetCategory GetCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteCategoryResponse")]
        DeleteCategoryResponse DeleteCategory([System.ServiceModel.MessageParameterAttribute(Name="DeleteCategory")] DeleteCategory DeleteCategory1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteCategoryResponse")]
        System.Threading.Tasks.Task<DeleteCategoryResponse> DeleteCategoryAsync(DeleteCategory DeleteCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryListResponse")]
        GetCategoryListResponse[] GetCategoryList([System.ServiceModel.MessageParameterAttribute(Name="GetCategoryList")] GetCategoryList GetCategoryList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryListResponse")]
        System.Threading.Tasks.Task<GetCategoryListResponse[]> GetCategoryListAsync(GetCategoryList GetCategoryList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountCategoryResponse")]
        CountCategoryResponse CountCategory([System.ServiceModel.MessageParameterAttribute(Name="CountCategory")] CountCategory CountCategory1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountCategoryResponse")]
        System.Threading.Tasks.Task<CountCategoryResponse> CountCategoryAsync(CountCategory CountCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryChildrensResponse")]
        GetCategoryChildrensResponse[] GetCategoryChildrens([System.ServiceModel.MessageParameterAttribute(Name="GetCategoryChildrens")] GetCategoryChildrens GetCategoryChildrens1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryChildrensResponse")]
        System.Threading.Tasks.Task<GetCategoryChildrensResponse[]> GetCategoryChildrensAsync(GetCategoryChildrens GetCategoryChildrens);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getProductCategoryListResponse")]
        getProductCategoryListResponse[] getProductCategoryList([System.ServiceModel.MessageParameterAttribute(Name="getProductCategoryList")] getProductCategoryList getProductCategoryList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getProductCategoryListResponse")]
        System.Threading.Tasks.Task<getProductCategoryListResponse[]> getProductCategoryListAsync(getProductCategoryList getProductCategoryList);
    }
}
