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
	public class categoryType : INotifyPropertyChanged
	{
		private int categoryIdField;

		private bool categoryIdFieldSpecified;

		private string categoryNameField;

		public int categoryId
		{
			get
			{
				return categoryIdField;
			}
			set
			{
				categoryIdField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865782253 ^ 865777389));
			}
		}

		[SoapIgnore]
		public bool categoryIdSpecified
		{
			get
			{
				return categoryIdFieldSpecified;
			}
			set
			{
				categoryIdFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1392053111 ^ 1392079983));
			}
		}

		public string categoryName
		{
			get
			{
				return categoryNameField;
			}
			set
			{
				categoryNameField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1471763788 + 173538256) ^ -1298212410));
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
