namespace calbetro.WSDL.b2b_CommerSoft {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectorTaskKind", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public enum ConnectorTaskKind : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExecSqlStatement = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaveFile = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportGenerate = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadFiles = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransformFile = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MergeImages = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fiscalization = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PerformImageActions = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignDocument = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignDocumentFeedback = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExecCmdShellScript = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OCR = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PerformFileSystemActions = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ghostscript = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaveToDevice = 14,

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalOperationStatus", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public enum ExternalOperationStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectorIsWaitingForTask = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreparingTaskForConnector = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskIsWaitingForConnector = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskIsAssignedToConnector = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectorIsGettingTask = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectorIsProcessingTask = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectorCompletedTask = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectorResultTransformed = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperationCompleted = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorOccured = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://commersoft.pl/PostMan.Transfer", ConfigurationName="b2b_CommerSoft.ICommS_WCF_TransferService")]
    public interface ICommS_WCF_TransferService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/UploadFile", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/UploadFileRespo" +
            "nse")]
        void UploadFile(SVLLoginInfo aLoginInfo, RemoteFileInfo Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/UploadFile", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/UploadFileRespo" +
            "nse")]
        System.Threading.Tasks.Task UploadFileAsync(SVLLoginInfo aLoginInfo, RemoteFileInfo Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetFolderStructure", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetFolderStructu" +
            "reResponse")]
        csStructureInfo GetFolderStructure(SVLLoginInfo LoginInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetFolderStructure", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetFolderStructu" +
            "reResponse")]
        System.Threading.Tasks.Task<csStructureInfo> GetFolderStructureAsync(SVLLoginInfo LoginInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/ExternalOperationInvoke" +
            "", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/ExternalOperationInvoke" +
            "Response")]
        string ExternalOperationInvoke(string OperationInfo, string OperationParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/ExternalOperationInvoke" +
            "", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/ExternalOperationInvoke" +
            "Response")]
        System.Threading.Tasks.Task<string> ExternalOperationInvokeAsync(string OperationInfo, string OperationParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetConnectorTask", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetConnectorTaskR" +
            "esponse")]
        ConnectorTaskInfo GetConnectorTask(ConnectorInfo ConnectorInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetConnectorTask", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/GetConnectorTaskR" +
            "esponse")]
        System.Threading.Tasks.Task<ConnectorTaskInfo> GetConnectorTaskAsync(ConnectorInfo ConnectorInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SetExternalOperationT" +
            "askStatus", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SetExternalOperationT" +
            "askStatusResponse")]
        bool SetExternalOperationTaskStatus(ConnectorInfo ConnectorInfo, ExternalOperationStatus NewStatus, System.Nullable<ExternalOperationStatus> OldStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SetExternalOperationT" +
            "askStatus", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SetExternalOperationT" +
            "askStatusResponse")]
        System.Threading.Tasks.Task<bool> SetExternalOperationTaskStatusAsync(ConnectorInfo ConnectorInfo, ExternalOperationStatus NewStatus, System.Nullable<ExternalOperationStatus> OldStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SendConnectorResul" +
            "t", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SendConnectorResul" +
            "tResponse")]
        bool SendConnectorResult(ConnectorResult ConnectorResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SendConnectorResul" +
            "t", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/SendConnectorResul" +
            "tResponse")]
        System.Threading.Tasks.Task<bool> SendConnectorResultAsync(ConnectorResult ConnectorResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/RegisterConnector" +
            "", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/RegisterConnector" +
            "Response")]
        ConnectorTaskInfo RegisterConnector(ConnectorInfo ConnectorInfo, string ConnectorHardwareInformation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/RegisterConnector" +
            "", ReplyAction="http://commersoft.pl/PostMan.Transfer/ICommS_WCF_TransferService/RegisterConnector" +
            "Response")]
        System.Threading.Tasks.Task<ConnectorTaskInfo> RegisterConnectorAsync(ConnectorInfo ConnectorInfo, string ConnectorHardwareInformation);
    }
}
