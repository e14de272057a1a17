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
	public class GetPriceRequest : INotifyPropertyChanged
	{
		private PricePayment paymentField;

		private ShipperAddress shipperField;

		private ReceiverAddress receiverField;

		private PriceService serviceField;

		private PricePiece[] pieceListField;

		private PriceCustoms customsField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public PricePayment payment
		{
			get
			{
				return paymentField;
			}
			set
			{
				paymentField = value;
				RaisePropertyChanged("payment");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public ShipperAddress shipper
		{
			get
			{
				return shipperField;
			}
			set
			{
				shipperField = value;
				RaisePropertyChanged("shipper");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public ReceiverAddress receiver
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

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public PriceService service
		{
			get
			{
				return serviceField;
			}
			set
			{
				serviceField = value;
				RaisePropertyChanged("service");
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		[XmlArrayItem("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public PricePiece[] pieceList
		{
			get
			{
				return pieceListField;
			}
			set
			{
				pieceListField = value;
				RaisePropertyChanged("pieceList");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public PriceCustoms customs
		{
			get
			{
				return customsField;
			}
			set
			{
				customsField = value;
				RaisePropertyChanged("customs");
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
