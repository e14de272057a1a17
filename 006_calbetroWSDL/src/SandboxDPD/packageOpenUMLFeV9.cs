using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System;
using System.Xml.Schema;
using System.ServiceModel;

namespace calbetro.WSDL.SandboxDPD
{

	[Serializable]
	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
	public class packageOpenUMLFeV9: INotifyPropertyChanged
	{

		private parcelOpenUMLFeV3[] parcelsField;

		private payerTypeEnumOpenUMLFeV1 payerTypeField;

		private bool payerTypeFieldSpecified;

		private packageAddressOpenUMLFeV1 receiverField;

		private string ref1Field;

		private string ref2Field;

		private string ref3Field;

		private string referenceField;

		private packageAddressOpenUMLFeV1 senderField;

		private servicesOpenUMLFeV9 servicesField;

		private int thirdPartyFIDField;

		private bool thirdPartyFIDFieldSpecified;

		[XmlElement("parcels", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
		public parcelOpenUMLFeV3[] parcels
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
		public servicesOpenUMLFeV9 services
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
			PropertyChangedEventHandler propertyChangedEventHandler = PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
