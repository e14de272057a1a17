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
	public class OrderPaymentType : INotifyPropertyChanged
	{
		private string payment_type_idField;

		private double amountField;

		private bool amountFieldSpecified;

		private bool is_paidField;

		private bool is_paidFieldSpecified;

		[SoapElement(DataType = "integer")]
		public string payment_type_id
		{
			get => payment_type_idField;
			set
			{
				payment_type_idField = value;
				RaisePropertyChanged("payment_type_id");
			}
		}

		public double amount
		{
			get => amountField;
			set
			{
				amountField = value;
				RaisePropertyChanged("amount");
			}
		}

		[SoapIgnore]
		public bool amountSpecified
		{
			get => amountFieldSpecified;
			set
			{
				amountFieldSpecified = value;
				RaisePropertyChanged("amountSpecified");
			}
		}

		public bool is_paid
		{
			get => is_paidField;
			set
			{
				is_paidField = value;
				RaisePropertyChanged("is_paid");
			}
		}

		[SoapIgnore]
		public bool is_paidSpecified
		{
			get => is_paidFieldSpecified;
			set
			{
				is_paidFieldSpecified = value;
				RaisePropertyChanged("is_paidSpecified");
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
