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
	[MessageContract(WrapperName = "generateProtocolV2", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	public class generateProtocolV2
	{
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public dpdServicesParamsV1 dpdServicesParamsV1;

		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public outputDocFormatDSPEnumV1 outputDocFormatV1;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 2)]
		public outputDocPageFormatDSPEnumV1 outputDocPageFormatV1;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 3)]
		public authDataV1 authDataV1;

		public generateProtocolV2()
		{
		}

		public generateProtocolV2(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, authDataV1 authDataV1)
		{
			this.dpdServicesParamsV1 = dpdServicesParamsV1;
			this.outputDocFormatV1 = outputDocFormatV1;
			this.outputDocPageFormatV1 = outputDocPageFormatV1;
			this.authDataV1 = authDataV1;
		}
	}
}
