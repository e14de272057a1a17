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
	public class productParamType : INotifyPropertyChanged
	{
		private int productIdField;

		private bool productIdFieldSpecified;

		private string productCodeField;

		private string productNameField;

		private string productSizeCodeExternalField;

		private string productProducerCodeField;

		private string productIsGratisField;

		public int productId
		{
			get
			{
				return productIdField;
			}
			set
			{
				productIdField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1153655831 + 874999637) ^ 2028660624));
			}
		}

		[SoapIgnore]
		public bool productIdSpecified
		{
			get
			{
				return productIdFieldSpecified;
			}
			set
			{
				productIdFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801162057 >> 6 ^ -12531232));
			}
		}

		public string productCode
		{
			get
			{
				return productCodeField;
			}
			set
			{
				productCodeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2131359998 ^ 2131290674));
			}
		}

		public string productName
		{
			get
			{
				return productNameField;
			}
			set
			{
				productNameField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(370811135 ^ 370831757));
			}
		}

		public string productSizeCodeExternal
		{
			get
			{
				return productSizeCodeExternalField;
			}
			set
			{
				productSizeCodeExternalField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-777106174 ^ -777095096));
			}
		}

		public string productProducerCode
		{
			get
			{
				return productProducerCodeField;
			}
			set
			{
				productProducerCodeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(504388022 ^ 504392906));
			}
		}

		public string productIsGratis
		{
			get
			{
				return productIsGratisField;
			}
			set
			{
				productIsGratisField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1850107732)) ^ 1850175388));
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
