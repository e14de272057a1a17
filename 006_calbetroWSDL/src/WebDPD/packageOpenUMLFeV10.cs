using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD
{
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[DesignerCategory("code")]
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
	public class packageOpenUMLFeV10 : INotifyPropertyChanged
	{
		private parcelOpenUMLFeV4[] parcelsField;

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

		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElement("parcels", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
		public parcelOpenUMLFeV4[] parcels
		{
			get
			{
				return parcelsField;
			}
			set
			{
				parcelsField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-2099854437 ^ -2099851915));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(1455261257 >> 4 ^ 90950084));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1579749730 ^ -1579745496));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(1194573506 ^ 1194569500));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1078138704 ^ -1078134462));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(~-974978193 ^ 974974318));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1579749730 ^ -1579746156));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1125283930 ^ -1125283370));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(528209127 << 1 ^ 1056422872));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(-289973624 ^ -289978194));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1368112786 ^ -1368108204));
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
				RaisePropertyChanged(ProtectedStrings.Table.Get(1203798999 ^ 1203802511));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Combine((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Remove((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
