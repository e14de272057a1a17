namespace calbetro.WSDL.WebDHL
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.ComponentModel;

	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="getPnp", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class getPnpRequest {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public PnpRequest pnpRequest;
		
		public getPnpRequest() {
		}
		
		public getPnpRequest(PnpRequest pnpRequest) {
			this.pnpRequest = pnpRequest;
		}
	}
	
	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="getPnpResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class getPnpResponse {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PnpResponse getPnpResult;
		
		public getPnpResponse() {
		}
		
		public getPnpResponse(PnpResponse getPnpResult) {
			this.getPnpResult = getPnpResult;
		}
	}
}
