namespace calbetro.WSDL.WebDHL
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.ComponentModel;

	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="getLabels", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class getLabelsRequest {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public AuthData authData;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
		[XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		[XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public ItemToPrint[] itemsToPrint;
		
		public getLabelsRequest() {
		}
		
		public getLabelsRequest(AuthData authData, ItemToPrint[] itemsToPrint) {
			this.authData = authData;
			this.itemsToPrint = itemsToPrint;
		}
	}
}
