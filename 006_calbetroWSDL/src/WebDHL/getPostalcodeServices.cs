namespace calbetro.WSDL.WebDHL
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.ComponentModel;

	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="getPostalCodeServices", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class getPostalCodeServicesRequest {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public AuthData authData;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=1)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string postCode;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=2)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string pickupDate;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=3)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string city;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=4)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string street;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=5)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string houseNumber;
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=6)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string apartmentNumber;
		
		public getPostalCodeServicesRequest() {
		}

		public getPostalCodeServicesRequest(AuthData authData, string postCode, string pickupDate, string city, string street, string houseNumber, string apartmentNumber) {
			this.authData = authData;
			this.postCode = postCode;
			this.pickupDate = pickupDate;
			this.city = city;
			this.street = street;
			this.houseNumber = houseNumber;
			this.apartmentNumber = apartmentNumber;
		}
	}
	
	/// <remarks/>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="getPostalCodeServicesResponse", WrapperNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped=true)]
	[DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public partial class getPostalCodeServicesResponse {
		
		[MessageBodyMember(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Order=0)]
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PostalCodeServicesResponse getPostalCodeServicesResult;
		
		public getPostalCodeServicesResponse() {
		}
		
		public getPostalCodeServicesResponse(PostalCodeServicesResponse getPostalCodeServicesResult) {
			this.getPostalCodeServicesResult = getPostalCodeServicesResult;
		}
	}
}
