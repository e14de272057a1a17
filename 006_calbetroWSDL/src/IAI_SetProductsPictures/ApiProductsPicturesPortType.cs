using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace calbetro.WSDL.IAI_SetProductsPictures
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "ApiProductsPictures", ConfigurationName = "IAI_SetProductsPictures.ApiProductsPicturesPortType")]
    public interface ApiProductsPicturesPortType
    {
        [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc, SupportFaults = true)]
        [ServiceKnownType(typeof(pictureType))]
        [ServiceKnownType(typeof(productPictureType))]
        [ServiceKnownType(typeof(iconType))]
        [OperationContract(Action = "#set", ReplyAction = "*")]
        [return: MessageParameter(Name = "response")]
        responseType set(requestType request);

        [OperationContract(Action = "#set", ReplyAction = "*")]
        [return: MessageParameter(Name = "response")]
        System.Threading.Tasks.Task<responseType> setAsync(requestType request);
    }
}
