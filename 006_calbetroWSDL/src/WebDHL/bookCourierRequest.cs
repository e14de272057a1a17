namespace calbetro.WSDL.WebDHL
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.ServiceModel;
	using System.ComponentModel;

	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="bookCourier", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class bookCourierRequest {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public AuthData authData;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string pickupDate;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=2)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string pickupTimeFrom;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=3)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string pickupTimeTo;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=4)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string additionalInfo;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=5)]
		[XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		[XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public string[] shipmentIdList;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=6)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public ShipmentOrderInfo shipmentOrderInfo;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=7)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<bool> courierWithLabel;
		
		public bookCourierRequest() {
		}
		
		public bookCourierRequest(AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ShipmentOrderInfo shipmentOrderInfo, System.Nullable<bool> courierWithLabel) {
			this.authData = authData;
			this.pickupDate = pickupDate;
			this.pickupTimeFrom = pickupTimeFrom;
			this.pickupTimeTo = pickupTimeTo;
			this.additionalInfo = additionalInfo;
			this.shipmentIdList = shipmentIdList;
			this.shipmentOrderInfo = shipmentOrderInfo;
			this.courierWithLabel = courierWithLabel;
		}
	}
	
	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="bookCourierResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class bookCourierResponse {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public string[] bookCourierResult;
		
		public bookCourierResponse() {
		}
		
		public bookCourierResponse(string[] bookCourierResult) {
			this.bookCourierResult = bookCourierResult;
		}
	}
}
