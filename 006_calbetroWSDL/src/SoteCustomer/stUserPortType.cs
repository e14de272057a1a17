namespace calbetro.WSDL.SoteCustomer {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SoteCustomer.stUserPortType", Namespace="urn:StWebApi")]
    public interface stUserPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddUserResponse")]
        AddUserResponse AddUser([System.ServiceModel.MessageParameterAttribute(Name="AddUser")] AddUser AddUser1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddUserResponse")]
        System.Threading.Tasks.Task<AddUserResponse> AddUserAsync(AddUser AddUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountUserResponse")]
        CountUserResponse CountUser([System.ServiceModel.MessageParameterAttribute(Name="CountUser")] CountUser CountUser1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountUserResponse")]
        System.Threading.Tasks.Task<CountUserResponse> CountUserAsync(CountUser CountUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserResponse")]
        GetUserResponse GetUser([System.ServiceModel.MessageParameterAttribute(Name="GetUser")] GetUser GetUser1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserResponse")]
        System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUser GetUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteUserResponse")]
        DeleteUserResponse DeleteUser([System.ServiceModel.MessageParameterAttribute(Name="DeleteUser")] DeleteUser DeleteUser1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteUserResponse")]
        System.Threading.Tasks.Task<DeleteUserResponse> DeleteUserAsync(DeleteUser DeleteUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserListResponse")]
        GetUserListResponse[] GetUserList([System.ServiceModel.MessageParameterAttribute(Name="GetUserList")] GetUserList GetUserList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserListResponse")]
        System.Threading.Tasks.Task<GetUserListResponse[]> GetUserListAsync(GetUserList GetUserList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateUserResponse")]
        UpdateUserResponse UpdateUser([System.ServiceModel.MessageParameterAttribute(Name="UpdateUser")] UpdateUser UpdateUser1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateUserResponse")]
        System.Threading.Tasks.Task<UpdateUserResponse> UpdateUserAsync(UpdateUser UpdateUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddUserProfileResponse")]
        AddUserProfileResponse AddUserProfile([System.ServiceModel.MessageParameterAttribute(Name="AddUserProfile")] AddUserProfile AddUserProfile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddUserProfileResponse")]
        System.Threading.Tasks.Task<AddUserProfileResponse> AddUserProfileAsync(AddUserProfile AddUserProfile);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountUserProfileResponse")]
        CountUserProfileResponse CountUserProfile([System.ServiceModel.MessageParameterAttribute(Name="CountUserProfile")] CountUserProfile CountUserProfile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountUserProfileResponse")]
        System.Threading.Tasks.Task<CountUserProfileResponse> CountUserProfileAsync(CountUserProfile CountUserProfile);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteUserProfileResponse")]
        DeleteUserProfileResponse DeleteUserProfile([System.ServiceModel.MessageParameterAttribute(Name="DeleteUserProfile")] DeleteUserProfile DeleteUserProfile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteUserProfileResponse")]
        System.Threading.Tasks.Task<DeleteUserProfileResponse> DeleteUserProfileAsync(DeleteUserProfile DeleteUserProfile);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserProfileResponse")]
        GetUserProfileResponse GetUserProfile([System.ServiceModel.MessageParameterAttribute(Name="GetUserProfile")] GetUserProfile GetUserProfile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserProfileResponse")]
        System.Threading.Tasks.Task<GetUserProfileResponse> GetUserProfileAsync(GetUserProfile GetUserProfile);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserProfileListResponse")]
        GetUserProfileListResponse[] GetUserProfileList([System.ServiceModel.MessageParameterAttribute(Name="GetUserProfileList")] GetUserProfileList GetUserProfileList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUserProfileListResponse")]
        System.Threading.Tasks.Task<GetUserProfileListResponse[]> GetUserProfileListAsync(GetUserProfileList GetUserProfileList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetUserProfileListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateUserProfileResponse")]
        UpdateUserProfileResponse UpdateUserProfile([System.ServiceModel.MessageParameterAttribute(Name="UpdateUserProfile")] UpdateUserProfile UpdateUserProfile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateUserProfileResponse")]
        System.Threading.Tasks.Task<UpdateUserProfileResponse> UpdateUserProfileAsync(UpdateUserProfile UpdateUserProfile);
    }
}
