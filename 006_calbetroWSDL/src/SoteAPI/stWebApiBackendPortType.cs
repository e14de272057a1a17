namespace calbetro.WSDL.SoteAPI {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "urn:StWebApi", ConfigurationName = "SoteAPI.stWebApiBackendPortType")]
    public interface stWebApiBackendPortType {
        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "doLoginResponse")]
        doLoginResponse doLogin([System.ServiceModel.MessageParameterAttribute(Name = "doLogin")] doLogin doLogin1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "doLoginResponse")]
        System.Threading.Tasks.Task<doLoginResponse> doLoginAsync(doLogin doLogin);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "noopResponse")]
        noopResponse noop([System.ServiceModel.MessageParameterAttribute(Name = "noop")] noop noop1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "noopResponse")]
        System.Threading.Tasks.Task<noopResponse> noopAsync(noop noop);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "testResponse")]
        testResponse test([System.ServiceModel.MessageParameterAttribute(Name = "test")] test test1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "testResponse")]
        System.Threading.Tasks.Task<testResponse> testAsync(test test);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "getVersionResponse")]
        getVersionResponse getVersion([System.ServiceModel.MessageParameterAttribute(Name = "getVersion")] getVersion getVersion1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "getVersionResponse")]
        System.Threading.Tasks.Task<getVersionResponse> getVersionAsync(getVersion getVersion);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "clearCacheResponse")]
        clearCacheResponse clearCache([System.ServiceModel.MessageParameterAttribute(Name = "clearCache")] clearCache clearCache1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "clearCacheResponse")]
        System.Threading.Tasks.Task<clearCacheResponse> clearCacheAsync(clearCache clearCache);
    }
}
