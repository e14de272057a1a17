using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ServiceModel;
namespace calbetro.WSDL.WebDPD
{
	[DebuggerStepThrough]
	[MessageContract(WrapperName = "generatePackagesNumbersV3", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class generatePackagesNumbersV3
	{
		[XmlArrayItem("packages", Form = XmlSchemaForm.Unqualified)]
		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		public packageOpenUMLFeV2[] openUMLFeV2;

		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 2)]
		public string langCode;

		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 3)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public authDataV1 authDataV1;

		public generatePackagesNumbersV3()
		{
		}

		public generatePackagesNumbersV3(packageOpenUMLFeV2[] openUMLFeV2, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, string langCode, authDataV1 authDataV1)
		{
			this.openUMLFeV2 = openUMLFeV2;
			this.pkgNumsGenerationPolicyV1 = pkgNumsGenerationPolicyV1;
			this.langCode = langCode;
			this.authDataV1 = authDataV1;
		}
	}
	[MessageContract(WrapperName = "generatePackagesNumbersV3Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class generatePackagesNumbersV3Response
	{
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public packagesGenerationResponseV2 @return;

		public generatePackagesNumbersV3Response()
		{
		}

		public generatePackagesNumbersV3Response(packagesGenerationResponseV2 @return)
		{
			this.@return = @return;
		}
	}
}
namespace calbetro.WSDL.WebDPD
{
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
	[Serializable]
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	public class packageOpenUMLFeV3 : INotifyPropertyChanged
	{
		private parcelOpenUMLFeV1[] parcelsField;

		private payerTypeEnumOpenUMLFeV1 payerTypeField;

		private bool payerTypeFieldSpecified;

		private packageAddressOpenUMLFeV1 receiverField;

		private string ref1Field;

		private string ref2Field;

		private string ref3Field;

		private string referenceField;

		private packageAddressOpenUMLFeV1 senderField;

		private servicesOpenUMLFeV4 servicesField;

		private int thirdPartyFIDField;

		private bool thirdPartyFIDFieldSpecified;

		[XmlElement("parcels", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
		public parcelOpenUMLFeV1[] parcels
		{
			get
			{
				return parcelsField;
			}
			set
			{
				parcelsField = value;
				RaisePropertyChanged("parcels");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public payerTypeEnumOpenUMLFeV1 payerType
		{
			get
			{
				return payerTypeField;
			}
			set
			{
				payerTypeField = value;
				RaisePropertyChanged("payerType");
			}
		}

		[XmlIgnore]
		public bool payerTypeSpecified
		{
			get
			{
				return payerTypeFieldSpecified;
			}
			set
			{
				payerTypeFieldSpecified = value;
				RaisePropertyChanged("payerTypeSpecified");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public packageAddressOpenUMLFeV1 receiver
		{
			get
			{
				return receiverField;
			}
			set
			{
				receiverField = value;
				RaisePropertyChanged("receiver");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string ref1
		{
			get
			{
				return ref1Field;
			}
			set
			{
				ref1Field = value;
				RaisePropertyChanged("ref1");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string ref2
		{
			get
			{
				return ref2Field;
			}
			set
			{
				ref2Field = value;
				RaisePropertyChanged("ref2");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string ref3
		{
			get
			{
				return ref3Field;
			}
			set
			{
				ref3Field = value;
				RaisePropertyChanged("ref3");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string reference
		{
			get
			{
				return referenceField;
			}
			set
			{
				referenceField = value;
				RaisePropertyChanged("reference");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public packageAddressOpenUMLFeV1 sender
		{
			get
			{
				return senderField;
			}
			set
			{
				senderField = value;
				RaisePropertyChanged("sender");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public servicesOpenUMLFeV4 services
		{
			get
			{
				return servicesField;
			}
			set
			{
				servicesField = value;
				RaisePropertyChanged("services");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public int thirdPartyFID
		{
			get
			{
				return thirdPartyFIDField;
			}
			set
			{
				thirdPartyFIDField = value;
				RaisePropertyChanged("thirdPartyFID");
			}
		}

		[XmlIgnore]
		public bool thirdPartyFIDSpecified
		{
			get
			{
				return thirdPartyFIDFieldSpecified;
			}
			set
			{
				thirdPartyFIDFieldSpecified = value;
				RaisePropertyChanged("thirdPartyFIDSpecified");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
	[Serializable]
	public class servicesOpenUMLFeV4 : INotifyPropertyChanged
	{
		private serviceCarryInOpenUMLFeV1 carryInField;

		private serviceCODOpenUMLFeV1 codField;

		private serviceCUDOpenUMLeFV1 cudField;

		private serviceDeclaredValueOpenUMLFeV1 declaredValueField;

		private serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDeliveryField;

		private serviceFlagOpenUMLF documentsInternationalField;

		private servicePalletOpenUMLFeV1 doxField;

		private serviceFlagOpenUMLF dpdExpressField;

		private serviceDpdPickupOpenUMLFeV1 dpdPickupField;

		private serviceDutyOpenUMLeFV2 dutyField;

		private serviceGuaranteeOpenUMLFeV1 guaranteeField;

		private serviceInPersOpenUMLFeV1 inPersField;

		private servicePalletOpenUMLFeV1 palletField;

		private servicePrivPersOpenUMLFeV1 privPersField;

		private serviceRODOpenUMLFeV1 rodField;

		private serviceSelfColOpenUMLFeV1 selfColField;

		private serviceTiresOpenUMLFeV1 tiresField;

		private serviceTiresExportOpenUMLFeV1 tiresExportField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public serviceCarryInOpenUMLFeV1 carryIn
		{
			get
			{
				return carryInField;
			}
			set
			{
				carryInField = value;
				RaisePropertyChanged("carryIn");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public serviceCODOpenUMLFeV1 cod
		{
			get
			{
				return codField;
			}
			set
			{
				codField = value;
				RaisePropertyChanged("cod");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public serviceCUDOpenUMLeFV1 cud
		{
			get
			{
				return cudField;
			}
			set
			{
				cudField = value;
				RaisePropertyChanged("cud");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public serviceDeclaredValueOpenUMLFeV1 declaredValue
		{
			get
			{
				return declaredValueField;
			}
			set
			{
				declaredValueField = value;
				RaisePropertyChanged("declaredValue");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDelivery
		{
			get
			{
				return dedicatedDeliveryField;
			}
			set
			{
				dedicatedDeliveryField = value;
				RaisePropertyChanged("dedicatedDelivery");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public serviceFlagOpenUMLF documentsInternational
		{
			get
			{
				return documentsInternationalField;
			}
			set
			{
				documentsInternationalField = value;
				RaisePropertyChanged("documentsInternational");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public servicePalletOpenUMLFeV1 dox
		{
			get
			{
				return doxField;
			}
			set
			{
				doxField = value;
				RaisePropertyChanged("dox");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public serviceFlagOpenUMLF dpdExpress
		{
			get
			{
				return dpdExpressField;
			}
			set
			{
				dpdExpressField = value;
				RaisePropertyChanged("dpdExpress");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public serviceDpdPickupOpenUMLFeV1 dpdPickup
		{
			get
			{
				return dpdPickupField;
			}
			set
			{
				dpdPickupField = value;
				RaisePropertyChanged("dpdPickup");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public serviceDutyOpenUMLeFV2 duty
		{
			get
			{
				return dutyField;
			}
			set
			{
				dutyField = value;
				RaisePropertyChanged("duty");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public serviceGuaranteeOpenUMLFeV1 guarantee
		{
			get
			{
				return guaranteeField;
			}
			set
			{
				guaranteeField = value;
				RaisePropertyChanged("guarantee");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public serviceInPersOpenUMLFeV1 inPers
		{
			get
			{
				return inPersField;
			}
			set
			{
				inPersField = value;
				RaisePropertyChanged("inPers");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
		public servicePalletOpenUMLFeV1 pallet
		{
			get
			{
				return palletField;
			}
			set
			{
				palletField = value;
				RaisePropertyChanged("pallet");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
		public servicePrivPersOpenUMLFeV1 privPers
		{
			get
			{
				return privPersField;
			}
			set
			{
				privPersField = value;
				RaisePropertyChanged("privPers");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 14)]
		public serviceRODOpenUMLFeV1 rod
		{
			get
			{
				return rodField;
			}
			set
			{
				rodField = value;
				RaisePropertyChanged("rod");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 15)]
		public serviceSelfColOpenUMLFeV1 selfCol
		{
			get
			{
				return selfColField;
			}
			set
			{
				selfColField = value;
				RaisePropertyChanged("selfCol");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 16)]
		public serviceTiresOpenUMLFeV1 tires
		{
			get
			{
				return tiresField;
			}
			set
			{
				tiresField = value;
				RaisePropertyChanged("tires");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 17)]
		public serviceTiresExportOpenUMLFeV1 tiresExport
		{
			get
			{
				return tiresExportField;
			}
			set
			{
				tiresExportField = value;
				RaisePropertyChanged("tiresExport");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "generatePackagesNumbersV4", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class generatePackagesNumbersV4
	{
		[XmlArrayItem("packages", Form = XmlSchemaForm.Unqualified)]
		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		public packageOpenUMLFeV3[] openUMLFeV3;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
		public pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 2)]
		public string langCode;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 3)]
		public authDataV1 authDataV1;

		public generatePackagesNumbersV4()
		{
		}

		public generatePackagesNumbersV4(packageOpenUMLFeV3[] openUMLFeV3, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, string langCode, authDataV1 authDataV1)
		{
			this.openUMLFeV3 = openUMLFeV3;
			this.pkgNumsGenerationPolicyV1 = pkgNumsGenerationPolicyV1;
			this.langCode = langCode;
			this.authDataV1 = authDataV1;
		}
	}
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "generatePackagesNumbersV4Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class generatePackagesNumbersV4Response
	{
		[MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public packagesGenerationResponseV2 @return;

		public generatePackagesNumbersV4Response()
		{
		}

		public generatePackagesNumbersV4Response(packagesGenerationResponseV2 @return)
		{
			this.@return = @return;
		}
	}
}
