using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace calbetro.WSDL.SoteOrder
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[SoapType(Namespace = "urn:StWebApi"), DebuggerStepThrough]
	[DesignerCategory("code")]
	public class OrderProductDiscountType : INotifyPropertyChanged
	{
		private double valueField;

		private string typeField;

		public double value
		{
			get => valueField;
			set
			{
				valueField = value;
				RaisePropertyChanged("value");
			}
		}

		public string type
		{
			get => typeField;
			set
			{
				typeField = value;
				RaisePropertyChanged("type");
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
