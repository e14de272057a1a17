using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_GetProducts
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[SoapType(Namespace = "ApiProducts")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class producerType : INotifyPropertyChanged
	{
		private int producerIdField;

		private bool producerIdFieldSpecified;

		private string producerNameField;

		public int producerId
		{
			get
			{
				return producerIdField;
			}
			set
			{
				producerIdField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(457831819 ^ 457804501));
			}
		}

		[SoapIgnore]
		public bool producerIdSpecified
		{
			get
			{
				return producerIdFieldSpecified;
			}
			set
			{
				producerIdFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(61279353 ^ 61305615));
			}
		}

		public string producerName
		{
			get
			{
				return producerNameField;
			}
			set
			{
				producerNameField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(804526533 ^ 804546149));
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
