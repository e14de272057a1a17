using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "generateProtocolV2Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	public class generateProtocolV2Response
	{
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public documentGenerationResponseV1 @return;

		public generateProtocolV2Response()
		{
		}

		public generateProtocolV2Response(documentGenerationResponseV1 @return)
		{
			this.@return = @return;
		}
	}
}
