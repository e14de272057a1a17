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
	public class productParameterParamsType : INotifyPropertyChanged
	{
		private string[] parameterNamesField;

		private int[] parameterValuesIdsField;

		private string[] parameterValuesNamesField;

		private productParameterIdsType productParameterIdsField;

		public string[] parameterNames
		{
			get
			{
				return parameterNamesField;
			}
			set
			{
				parameterNamesField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(709082659 ^ 709013483));
			}
		}

		public int[] parameterValuesIds
		{
			get
			{
				return parameterValuesIdsField;
			}
			set
			{
				parameterValuesIdsField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1786425084 ^ -1786494740));
			}
		}

		public string[] parameterValuesNames
		{
			get
			{
				return parameterValuesNamesField;
			}
			set
			{
				parameterValuesNamesField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-781815767)) ^ 781753799));
			}
		}

		public productParameterIdsType productParameterIds
		{
			get
			{
				return productParameterIdsField;
			}
			set
			{
				productParameterIdsField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1507822143 ^ 1507760131));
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
