using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace calbetro.WSDL.SoteOrder
{
	[SoapType(Namespace = "urn:StWebApi")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DesignerCategory("code")]
	[Serializable]
	[DebuggerStepThrough]
	public class OrderDeliveryType : INotifyPropertyChanged
	{
		private string delivery_idField;

		private bool is_weekend_deliveryField;

		private bool is_weekend_deliveryFieldSpecified;

		private bool is_express_deliveryField;

		private bool is_express_deliveryFieldSpecified;

		private string[] tracking_numbersField;

		[SoapElement(DataType = "integer")]
		public string delivery_id
		{
			get => delivery_idField;
			set
			{
				delivery_idField = value;
				RaisePropertyChanged("delivery_id");
			}
		}

		public bool is_weekend_delivery
		{
			get => is_weekend_deliveryField;
			set
			{
				is_weekend_deliveryField = value;
				RaisePropertyChanged("is_weekend_delivery");
			}
		}

		[SoapIgnore]
		public bool is_weekend_deliverySpecified
		{
			get => is_weekend_deliveryFieldSpecified;
			set
			{
				is_weekend_deliveryFieldSpecified = value;
				RaisePropertyChanged("is_weekend_deliverySpecified");
			}
		}

		public bool is_express_delivery
		{
			get => is_express_deliveryField;
			set
			{
				is_express_deliveryField = value;
				RaisePropertyChanged("is_express_delivery");
			}
		}

		[SoapIgnore]
		public bool is_express_deliverySpecified
		{
			get => is_express_deliveryFieldSpecified;
			set
			{
				is_express_deliveryFieldSpecified = value;
				RaisePropertyChanged("is_express_deliverySpecified");
			}
		}

		public string[] tracking_numbers
		{
			get => tracking_numbersField;
			set
			{
				tracking_numbersField = value;
				RaisePropertyChanged("tracking_numbers");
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
