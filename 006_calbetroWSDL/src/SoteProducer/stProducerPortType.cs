namespace calbetro.WSDL.SoteProducer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "urn:StWebApi", ConfigurationName = "SoteProducer.stProducerPortType")]
    public interface stProducerPortType {
        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(calbetro.WSDL.SoteProducer.GetProducerListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "AddProducerResponse")]
        AddProducerResponse AddProducer([System.ServiceModel.MessageParameterAttribute(Name = "AddProducer")] AddProducer AddProducer1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "AddProducerResponse")]
        System.Threading.Tasks.Task<AddProducerResponse> AddProducerAsync(AddProducer AddProducer);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(calbetro.WSDL.SoteProducer.GetProducerListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "UpdateProducerResponse")]
        UpdateProducerResponse UpdateProducer([System.ServiceModel.MessageParameterAttribute(Name = "UpdateProducer")] UpdateProducer UpdateProducer1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "UpdateProducerResponse")]
        System.Threading.Tasks.Task<UpdateProducerResponse> UpdateProducerAsync(UpdateProducer UpdateProducer);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(calbetro.WSDL.SoteProducer.GetProducerListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "GetProducerResponse")]
        GetProducerResponse GetProducer([System.ServiceModel.MessageParameterAttribute(Name = "GetProducer")] GetProducer GetProducer1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "GetProducerResponse")]
        System.Threading.Tasks.Task<GetProducerResponse> GetProducerAsync(GetProducer GetProducer);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(calbetro.WSDL.SoteProducer.GetProducerListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "DeleteProducerResponse")]
        DeleteProducerResponse DeleteProducer([System.ServiceModel.MessageParameterAttribute(Name = "DeleteProducer")] DeleteProducer DeleteProducer1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "DeleteProducerResponse")]
        System.Threading.Tasks.Task<DeleteProducerResponse> DeleteProducerAsync(DeleteProducer DeleteProducer);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(calbetro.WSDL.SoteProducer.GetProducerListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "CountProducerResponse")]
        CountProducerResponse CountProducer([System.ServiceModel.MessageParameterAttribute(Name = "CountProducer")] CountProducer CountProducer1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "CountProducerResponse")]
        System.Threading.Tasks.Task<CountProducerResponse> CountProducerAsync(CountProducer CountProducer);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(calbetro.WSDL.SoteProducer.GetProducerListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "GetProducerListResponse")]
        GetProducerListResponse[] GetProducerList([System.ServiceModel.MessageParameterAttribute(Name = "GetProducerList")] GetProducerList GetProducerList1);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "GetProducerListResponse")]
        System.Threading.Tasks.Task<GetProducerListResponse[]> GetProducerListAsync(GetProducerList GetProducerList);
    }
}
