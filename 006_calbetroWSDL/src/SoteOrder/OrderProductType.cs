using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace calbetro.WSDL.SoteOrder
{
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[SoapType(Namespace = "urn:StWebApi"), Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class OrderProductType : INotifyPropertyChanged
	{
		private string product_idField;

		private double quantityField;

		private bool quantityFieldSpecified;

		private string[] optionsField;

		private OrderProductDiscountType discountField;

		[SoapElement(DataType = "integer")]
		public string product_id
		{
			get => product_idField;
			set
			{
				product_idField = value;
				RaisePropertyChanged("product_id");
			}
		}

		public double quantity
		{
			get => quantityField;
			set
			{
				quantityField = value;
				RaisePropertyChanged("quantity");
			}
		}

		[SoapIgnore]
		public bool quantitySpecified
		{
			get => quantityFieldSpecified;
			set
			{
				quantityFieldSpecified = value;
				RaisePropertyChanged("quantitySpecified");
			}
		}

		public string[] options
		{
			get => optionsField;
			set
			{
				optionsField = value;
				RaisePropertyChanged("options");
			}
		}

		public OrderProductDiscountType discount
		{
			get => discountField;
			set
			{
				discountField = value;
				RaisePropertyChanged("discount");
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
