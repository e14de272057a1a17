using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.ServiceModel;

namespace calbetro.WSDL.SandboxDPD
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "generatePackagesNumbersV8", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class generatePackagesNumbersV8
	{

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("packages", Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		public packageOpenUMLFeV9[] openUMLFeV9;

		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1;

		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 2)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string langCode;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 3)]
		public authDataV1 authDataV1;

		public generatePackagesNumbersV8()
		{
		}

		public generatePackagesNumbersV8(packageOpenUMLFeV9[] openUMLFeV9, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, string langCode, authDataV1 authDataV1)
		{
			this.openUMLFeV9 = openUMLFeV9;
			this.pkgNumsGenerationPolicyV1 = pkgNumsGenerationPolicyV1;
			this.langCode = langCode;
			this.authDataV1 = authDataV1;
		}
	}
}
