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
	public class productDateType : INotifyPropertyChanged
	{
		private string productDateModeField;

		private string productDateBeginField;

		private string productDateEndField;

		public string productDateMode
		{
			get
			{
				return productDateModeField;
			}
			set
			{
				productDateModeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(437713277 - -1110344623) ^ 1547988810));
			}
		}

		public string productDateBegin
		{
			get
			{
				return productDateBeginField;
			}
			set
			{
				productDateBeginField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1861392469 ^ -1474602852 ^ 957820351));
			}
		}

		public string productDateEnd
		{
			get
			{
				return productDateEndField;
			}
			set
			{
				productDateEndField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2095458588 - -1490711677) ^ -708735179));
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
