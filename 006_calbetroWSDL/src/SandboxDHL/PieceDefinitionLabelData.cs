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
	public class PieceDefinitionLabelData : INotifyPropertyChanged
	{
		private string routingBarcodeField;

		private string typeField;

		private int? widthField;

		private int? heightField;

		private int? lengthField;

		private float? weightField;

		private int? quantityField;

		private bool? nonStandardField;

		private string blpPieceIdField;

		private bool? euroReturnField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string routingBarcode
		{
			get
			{
				return routingBarcodeField;
			}
			set
			{
				routingBarcodeField = value;
				RaisePropertyChanged("routingBarcode");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
				RaisePropertyChanged("type");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public int? width
		{
			get
			{
				return widthField;
			}
			set
			{
				widthField = value;
				RaisePropertyChanged("width");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public int? height
		{
			get
			{
				return heightField;
			}
			set
			{
				heightField = value;
				RaisePropertyChanged("height");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public int? length
		{
			get
			{
				return lengthField;
			}
			set
			{
				lengthField = value;
				RaisePropertyChanged("length");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public float? weight
		{
			get
			{
				return weightField;
			}
			set
			{
				weightField = value;
				RaisePropertyChanged("weight");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public int? quantity
		{
			get
			{
				return quantityField;
			}
			set
			{
				quantityField = value;
				RaisePropertyChanged("quantity");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? nonStandard
		{
			get
			{
				return nonStandardField;
			}
			set
			{
				nonStandardField = value;
				RaisePropertyChanged("nonStandard");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string blpPieceId
		{
			get
			{
				return blpPieceIdField;
			}
			set
			{
				blpPieceIdField = value;
				RaisePropertyChanged("blpPieceId");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? euroReturn
		{
			get
			{
				return euroReturnField;
			}
			set
			{
				euroReturnField = value;
				RaisePropertyChanged("euroReturn");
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
