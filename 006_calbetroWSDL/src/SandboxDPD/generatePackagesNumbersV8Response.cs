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
	[MessageContract(WrapperName = "generatePackagesNumbersV8Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class generatePackagesNumbersV8Response
	{

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		public packagesGenerationResponseV2 @return;

		public generatePackagesNumbersV8Response()
		{
		}

		public generatePackagesNumbersV8Response(packagesGenerationResponseV2 @return)
		{
			this.@return = @return;
		}
	}
}
