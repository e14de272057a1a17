using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_GetProducts
{
	[Serializable]
	[DesignerCategory("code")]
	[SoapType(Namespace = "ApiProducts")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DebuggerStepThrough]
	public class productIndexItemType : INotifyPropertyChanged
	{
		private string productIndexField;

		public string productIndex
		{
			get
			{
				return productIndexField;
			}
			set
			{
				productIndexField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(878291408)) ^ -878288626));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
