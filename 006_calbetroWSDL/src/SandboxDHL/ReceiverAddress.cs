using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.SandboxDHL
{

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1")]
	public class ReceiverAddress : INotifyPropertyChanged
	{
		private string countryField;

		private bool? isPackstationField;

		private bool? isPostfilialeField;

		private string postnummerField;

		private string addressTypeField;

		private string nameField;

		private string postalCodeField;

		private string cityField;

		private string streetField;

		private string houseNumberField;

		private string apartmentNumberField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string country
		{
			get
			{
				return countryField;
			}
			set
			{
				countryField = value;
				RaisePropertyChanged("country");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? isPackstation
		{
			get
			{
				return isPackstationField;
			}
			set
			{
				isPackstationField = value;
				RaisePropertyChanged("isPackstation");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? isPostfiliale
		{
			get
			{
				return isPostfilialeField;
			}
			set
			{
				isPostfilialeField = value;
				RaisePropertyChanged("isPostfiliale");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string postnummer
		{
			get
			{
				return postnummerField;
			}
			set
			{
				postnummerField = value;
				RaisePropertyChanged("postnummer");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string addressType
		{
			get
			{
				return addressTypeField;
			}
			set
			{
				addressTypeField = value;
				RaisePropertyChanged("addressType");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string name
		{
			get
			{
				return nameField;
			}
			set
			{
				nameField = value;
				RaisePropertyChanged("name");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string postalCode
		{
			get
			{
				return postalCodeField;
			}
			set
			{
				postalCodeField = value;
				RaisePropertyChanged("postalCode");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string city
		{
			get
			{
				return cityField;
			}
			set
			{
				cityField = value;
				RaisePropertyChanged("city");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string street
		{
			get
			{
				return streetField;
			}
			set
			{
				streetField = value;
				RaisePropertyChanged("street");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string houseNumber
		{
			get
			{
				return houseNumberField;
			}
			set
			{
				houseNumberField = value;
				RaisePropertyChanged("houseNumber");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string apartmentNumber
		{
			get
			{
				return apartmentNumberField;
			}
			set
			{
				apartmentNumberField = value;
				RaisePropertyChanged("apartmentNumber");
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
}
