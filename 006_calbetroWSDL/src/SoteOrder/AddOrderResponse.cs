using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace calbetro.WSDL.SoteOrder
{
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[SoapType(Namespace = "urn:StWebApi")]
	[Serializable]
	[DebuggerStepThrough]
	public class AddOrderResponse : INotifyPropertyChanged
	{
		private string idField;

		[SoapElement(DataType = "integer")]
		public string id
		{
			get => idField;
			set
			{
				idField = value;
				RaisePropertyChanged("id");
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
