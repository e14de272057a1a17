namespace calbetro.WSDL.WebDHL
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.ComponentModel;

	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="deleteShipment", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class deleteShipmentRequest1 {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public AuthData authData;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public DeleteShipmentRequest shipment;
		
		public deleteShipmentRequest1() {
		}
		
		public deleteShipmentRequest1(AuthData authData, DeleteShipmentRequest shipment) {
			this.authData = authData;
			this.shipment = shipment;
		}
	}
	
	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="deleteShipmentResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class deleteShipmentResponse1 {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DeleteShipmentResponse deleteShipmentResult;
		
		public deleteShipmentResponse1() {
		}
		
		public deleteShipmentResponse1(DeleteShipmentResponse deleteShipmentResult) {
			this.deleteShipmentResult = deleteShipmentResult;
		}
	}
}
