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
	public class LabelDataServiceDefinition : INotifyPropertyChanged
	{
		private string productField;

		private bool? deliveryEveningField;

		private bool? deliveryOnSaturdayField;

		private bool? pickupOnSaturdayField;

		private bool? collectOnDeliveryField;

		private float? collectOnDeliveryValueField;

		private string collectOnDeliveryFormField;

		private string collectOnDeliveryReferenceField;

		private bool? insuranceField;

		private float? insuranceValueField;

		private bool? returnOnDeliveryField;

		private string returnOnDeliveryReferenceField;

		private bool? proofOfDeliveryField;

		private bool? selfCollectField;

		private bool? predeliveryInformationField;

		private bool? deliveryToNeighbourField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string product
		{
			get
			{
				return productField;
			}
			set
			{
				productField = value;
				RaisePropertyChanged("product");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? deliveryEvening
		{
			get
			{
				return deliveryEveningField;
			}
			set
			{
				deliveryEveningField = value;
				RaisePropertyChanged("deliveryEvening");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? deliveryOnSaturday
		{
			get
			{
				return deliveryOnSaturdayField;
			}
			set
			{
				deliveryOnSaturdayField = value;
				RaisePropertyChanged("deliveryOnSaturday");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? pickupOnSaturday
		{
			get
			{
				return pickupOnSaturdayField;
			}
			set
			{
				pickupOnSaturdayField = value;
				RaisePropertyChanged("pickupOnSaturday");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? collectOnDelivery
		{
			get
			{
				return collectOnDeliveryField;
			}
			set
			{
				collectOnDeliveryField = value;
				RaisePropertyChanged("collectOnDelivery");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public float? collectOnDeliveryValue
		{
			get
			{
				return collectOnDeliveryValueField;
			}
			set
			{
				collectOnDeliveryValueField = value;
				RaisePropertyChanged("collectOnDeliveryValue");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string collectOnDeliveryForm
		{
			get
			{
				return collectOnDeliveryFormField;
			}
			set
			{
				collectOnDeliveryFormField = value;
				RaisePropertyChanged("collectOnDeliveryForm");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string collectOnDeliveryReference
		{
			get
			{
				return collectOnDeliveryReferenceField;
			}
			set
			{
				collectOnDeliveryReferenceField = value;
				RaisePropertyChanged("collectOnDeliveryReference");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? insurance
		{
			get
			{
				return insuranceField;
			}
			set
			{
				insuranceField = value;
				RaisePropertyChanged("insurance");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public float? insuranceValue
		{
			get
			{
				return insuranceValueField;
			}
			set
			{
				insuranceValueField = value;
				RaisePropertyChanged("insuranceValue");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? returnOnDelivery
		{
			get
			{
				return returnOnDeliveryField;
			}
			set
			{
				returnOnDeliveryField = value;
				RaisePropertyChanged("returnOnDelivery");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public string returnOnDeliveryReference
		{
			get
			{
				return returnOnDeliveryReferenceField;
			}
			set
			{
				returnOnDeliveryReferenceField = value;
				RaisePropertyChanged("returnOnDeliveryReference");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? proofOfDelivery
		{
			get
			{
				return proofOfDeliveryField;
			}
			set
			{
				proofOfDeliveryField = value;
				RaisePropertyChanged("proofOfDelivery");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? selfCollect
		{
			get
			{
				return selfCollectField;
			}
			set
			{
				selfCollectField = value;
				RaisePropertyChanged("selfCollect");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? predeliveryInformation
		{
			get
			{
				return predeliveryInformationField;
			}
			set
			{
				predeliveryInformationField = value;
				RaisePropertyChanged("predeliveryInformation");
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		public bool? deliveryToNeighbour
		{
			get
			{
				return deliveryToNeighbourField;
			}
			set
			{
				deliveryToNeighbourField = value;
				RaisePropertyChanged("deliveryToNeighbour");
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
