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
	public class parcelOpenUMLFeV4 : INotifyPropertyChanged
	{
		private string referenceField;

		private string weightField;

		private string sizeXField;

		private string sizeYField;

		private string sizeZField;

		private string contentField;

		private string customerData1Field;

		private string customerData2Field;

		private string customerData3Field;

		private string weightAdrField;

		private string waybillField;

		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string reference
		{
			get
			{
				return referenceField;
			}
			set
			{
				referenceField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1549465603 ^ -1549465203));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string weight
		{
			get
			{
				return weightField;
			}
			set
			{
				weightField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-73230370 ^ -73235114));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string sizeX
		{
			get
			{
				return sizeXField;
			}
			set
			{
				sizeXField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1797413859 << 5 ^ 1682665208));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string sizeY
		{
			get
			{
				return sizeYField;
			}
			set
			{
				sizeYField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-322375078 ^ -322379524));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string sizeZ
		{
			get
			{
				return sizeZField;
			}
			set
			{
				sizeZField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1959316997 ^ 1959320753));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string content
		{
			get
			{
				return contentField;
			}
			set
			{
				contentField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(unchecked(-1886335193 + 1721631984) ^ -164706603));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string customerData1
		{
			get
			{
				return customerData1Field;
			}
			set
			{
				customerData1Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1027004027 ^ -1026999471));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string customerData2
		{
			get
			{
				return customerData2Field;
			}
			set
			{
				customerData2Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1203798999 ^ 1203802405));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string customerData3
		{
			get
			{
				return customerData3Field;
			}
			set
			{
				customerData3Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(~-697961062 ^ 697964917));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string weightAdr
		{
			get
			{
				return weightAdrField;
			}
			set
			{
				weightAdrField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-262811849 ^ -262808551));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string waybill
		{
			get
			{
				return waybillField;
			}
			set
			{
				waybillField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(546645227 >> 5 ^ 17082297));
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
