using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using RuntimeSupport;
namespace calbetro.WSDL.SandboxDPD
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "generateShipmentV1Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class generateShipmentV1Response
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        public shipmentDocumentGenerationResponseV1 @return;

        public generateShipmentV1Response()
            : base()
        {
            RuntimeInitializer.Initialize();
        }

        public generateShipmentV1Response(shipmentDocumentGenerationResponseV1 @return)
            : base()
        {
            RuntimeInitializer.Initialize();
            this.@return = @return;
        }
    }
}
