using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_GetProducts
{
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[DesignerCategory("code")]
	[SoapType(Namespace = "ApiProducts")]
	[DebuggerStepThrough]
	public class productVersionType : INotifyPropertyChanged
	{
		private int versionParentIdField;

		private bool versionParentIdFieldSpecified;

		private versionNamesType versionNamesField;

		private versionGroupNamesType versionGroupNamesField;

		private versionSettingsType versionSettingsField;

		private int[] versionProductsIdsField;

		private PropertyChangedEventHandler propertyChanged;

		public int versionParentId
		{
			get
			{
				return versionParentIdField;
			}
			set
			{
				versionParentIdField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2107016544 + -1427839520) ^ 679157990));
			}
		}

		[SoapIgnore]
		public bool versionParentIdSpecified
		{
			get
			{
				return versionParentIdFieldSpecified;
			}
			set
			{
				versionParentIdFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-759147068 ^ -759126890));
			}
		}

		public versionNamesType versionNames
		{
			get
			{
				return versionNamesField;
			}
			set
			{
				versionNamesField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1231615001 ^ 1231599656));
			}
		}

		public versionGroupNamesType versionGroupNames
		{
			get
			{
				return versionGroupNamesField;
			}
			set
			{
				versionGroupNamesField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2015807994 ^ 2015790518));
			}
		}

		public versionSettingsType versionSettings
		{
			get
			{
				return versionSettingsField;
			}
			set
			{
				versionSettingsField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-586248471 ^ -586235161));
			}
		}

		public int[] versionProductsIds
		{
			get
			{
				return versionProductsIdsField;
			}
			set
			{
				versionProductsIdsField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1231615001 ^ 1231553950));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public productVersionType()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}

	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[DesignerCategory("code")]
	[SoapType(Namespace = "ApiProducts")]
	[DebuggerStepThrough]
	public class productImageType : INotifyPropertyChanged
	{
		private string productImageLargeUrlField;

		private string productImageLargeUrlSecondField;

		private string productImageMediumUrlSecondField;

		private string productImageSmallUrlSecondField;

		private string productImageMediumUrlField;

		private string productImageSmallUrlField;

		private string productImageIdField;

		private int productImageWidthField;

		private bool productImageWidthFieldSpecified;

		private int productImageHeightField;

		private bool productImageHeightFieldSpecified;

		private float productImageSizeField;

		private bool productImageSizeFieldSpecified;

		private string productImageDateField;

		private int productImagePriorityField;

		private bool productImagePriorityFieldSpecified;

		private string productImageHashField;

		private PropertyChangedEventHandler propertyChanged;

		public string productImageLargeUrl
		{
			get
			{
				return productImageLargeUrlField;
			}
			set
			{
				productImageLargeUrlField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1392053111 ^ 1392114393));
			}
		}

		public string productImageLargeUrlSecond
		{
			get
			{
				return productImageLargeUrlSecondField;
			}
			set
			{
				productImageLargeUrlSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(382632620 ^ 382628726));
			}
		}

		public string productImageMediumUrlSecond
		{
			get
			{
				return productImageMediumUrlSecondField;
			}
			set
			{
				productImageMediumUrlSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2036730594 ^ -2036791540));
			}
		}

		public string productImageSmallUrlSecond
		{
			get
			{
				return productImageSmallUrlSecondField;
			}
			set
			{
				productImageSmallUrlSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2110898012 ^ -2110868760));
			}
		}

		public string productImageMediumUrl
		{
			get
			{
				return productImageMediumUrlField;
			}
			set
			{
				productImageMediumUrlField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1599092394 ^ -1599128622));
			}
		}

		public string productImageSmallUrl
		{
			get
			{
				return productImageSmallUrlField;
			}
			set
			{
				productImageSmallUrlField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2081493350 << 2 ^ 263932122));
			}
		}

		public string productImageId
		{
			get
			{
				return productImageIdField;
			}
			set
			{
				productImageIdField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-914301062 + 1896568477) ^ 982303945));
			}
		}

		public int productImageWidth
		{
			get
			{
				return productImageWidthField;
			}
			set
			{
				productImageWidthField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-373800102 ^ -373771868));
			}
		}

		[SoapIgnore]
		public bool productImageWidthSpecified
		{
			get
			{
				return productImageWidthFieldSpecified;
			}
			set
			{
				productImageWidthFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1913665599 ^ 1913703195));
			}
		}

		public int productImageHeight
		{
			get
			{
				return productImageHeightField;
			}
			set
			{
				productImageHeightField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(329188470 ^ 329250602));
			}
		}

		[SoapIgnore]
		public bool productImageHeightSpecified
		{
			get
			{
				return productImageHeightFieldSpecified;
			}
			set
			{
				productImageHeightFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1285837025 - 993747000) ^ 292029229));
			}
		}

		public float productImageSize
		{
			get
			{
				return productImageSizeField;
			}
			set
			{
				productImageSizeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(543519265 ^ 543523231));
			}
		}

		[SoapIgnore]
		public bool productImageSizeSpecified
		{
			get
			{
				return productImageSizeFieldSpecified;
			}
			set
			{
				productImageSizeFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2021121367 ^ -2021076661));
			}
		}

		public string productImageDate
		{
			get
			{
				return productImageDateField;
			}
			set
			{
				productImageDateField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(543519265 ^ 543524409));
			}
		}

		public int productImagePriority
		{
			get
			{
				return productImagePriorityField;
			}
			set
			{
				productImagePriorityField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-781815767)) ^ 781810667));
			}
		}

		[SoapIgnore]
		public bool productImagePrioritySpecified
		{
			get
			{
				return productImagePriorityFieldSpecified;
			}
			set
			{
				productImagePriorityFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(709082659 ^ 709053003));
			}
		}

		public string productImageHash
		{
			get
			{
				return productImageHashField;
			}
			set
			{
				productImageHashField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1634340083)) ^ -1634400341));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public productImageType()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}

	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[DesignerCategory("code")]
	[SoapType(Namespace = "ApiProducts")]
	[DebuggerStepThrough]
	public class productGroupIconType : INotifyPropertyChanged
	{
		private string productGroupIconExistsField;

		private string productGroupIconLargeUrlField;

		private int productGroupIconLargeWidthField;

		private bool productGroupIconLargeWidthFieldSpecified;

		private int productGroupIconLargeHeightField;

		private bool productGroupIconLargeHeightFieldSpecified;

		private float productGroupIconLargeSizeField;

		private bool productGroupIconLargeSizeFieldSpecified;

		private string productGroupIconSmallUrlField;

		private string productGroupIconHashField;

		private string productGroupIconLargeUrlSecondField;

		private string productGroupIconLargeSizeSecondField;

		private string productGroupIconSmallUrlSecondField;

		private float productGroupIconSmallSizeField;

		private bool productGroupIconSmallSizeFieldSpecified;

		private float productGroupIconSmallSizeSecondField;

		private bool productGroupIconSmallSizeSecondFieldSpecified;

		private PropertyChangedEventHandler propertyChanged;

		public string productGroupIconExists
		{
			get
			{
				return productGroupIconExistsField;
			}
			set
			{
				productGroupIconExistsField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1534115566 + 877028378) ^ -1883777086));
			}
		}

		public string productGroupIconLargeUrl
		{
			get
			{
				return productGroupIconLargeUrlField;
			}
			set
			{
				productGroupIconLargeUrlField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1424610278 ^ -2042742640 ^ 757653616));
			}
		}

		public int productGroupIconLargeWidth
		{
			get
			{
				return productGroupIconLargeWidthField;
			}
			set
			{
				productGroupIconLargeWidthField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-886839314 ^ -421133768 ^ 767889656));
			}
		}

		[SoapIgnore]
		public bool productGroupIconLargeWidthSpecified
		{
			get
			{
				return productGroupIconLargeWidthFieldSpecified;
			}
			set
			{
				productGroupIconLargeWidthFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1685427016 ^ 1685415470));
			}
		}

		public int productGroupIconLargeHeight
		{
			get
			{
				return productGroupIconLargeHeightField;
			}
			set
			{
				productGroupIconLargeHeightField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1943150235 ^ -1943202603));
			}
		}

		[SoapIgnore]
		public bool productGroupIconLargeHeightSpecified
		{
			get
			{
				return productGroupIconLargeHeightFieldSpecified;
			}
			set
			{
				productGroupIconLargeHeightFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1470117913 - 389809134) ^ 1080345025));
			}
		}

		public float productGroupIconLargeSize
		{
			get
			{
				return productGroupIconLargeSizeField;
			}
			set
			{
				productGroupIconLargeSizeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-971181141 ^ -971242083));
			}
		}

		[SoapIgnore]
		public bool productGroupIconLargeSizeSpecified
		{
			get
			{
				return productGroupIconLargeSizeFieldSpecified;
			}
			set
			{
				productGroupIconLargeSizeFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1449088941 ^ 1449107904));
			}
		}

		public string productGroupIconSmallUrl
		{
			get
			{
				return productGroupIconSmallUrlField;
			}
			set
			{
				productGroupIconSmallUrlField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(878291408)) ^ -878272380));
			}
		}

		public string productGroupIconHash
		{
			get
			{
				return productGroupIconHashField;
			}
			set
			{
				productGroupIconHashField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(489497867 >> 6 ^ 7619196));
			}
		}

		public string productGroupIconLargeUrlSecond
		{
			get
			{
				return productGroupIconLargeUrlSecondField;
			}
			set
			{
				productGroupIconLargeUrlSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1483556647 - -1506732096) ^ -1304635277));
			}
		}

		public string productGroupIconLargeSizeSecond
		{
			get
			{
				return productGroupIconLargeSizeSecondField;
			}
			set
			{
				productGroupIconLargeSizeSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1786425084 ^ -1786403248));
			}
		}

		public string productGroupIconSmallUrlSecond
		{
			get
			{
				return productGroupIconSmallUrlSecondField;
			}
			set
			{
				productGroupIconSmallUrlSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(504388022 ^ 504409632));
			}
		}

		public float productGroupIconSmallSize
		{
			get
			{
				return productGroupIconSmallSizeField;
			}
			set
			{
				productGroupIconSmallSizeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1226395201)) ^ 1226422679));
			}
		}

		[SoapIgnore]
		public bool productGroupIconSmallSizeSpecified
		{
			get
			{
				return productGroupIconSmallSizeFieldSpecified;
			}
			set
			{
				productGroupIconSmallSizeFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(382632620 ^ 382630560));
			}
		}

		public float productGroupIconSmallSizeSecond
		{
			get
			{
				return productGroupIconSmallSizeSecondField;
			}
			set
			{
				productGroupIconSmallSizeSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1123737581 ^ -1123690425));
			}
		}

		[SoapIgnore]
		public bool productGroupIconSmallSizeSecondSpecified
		{
			get
			{
				return productGroupIconSmallSizeSecondFieldSpecified;
			}
			set
			{
				productGroupIconSmallSizeSecondFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1410710617 ^ 1410680015));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public productGroupIconType()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}

	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[Serializable]
	[DesignerCategory("code")]
	[SoapType(Namespace = "ApiProducts")]
	[DebuggerStepThrough]
	public class productAuctionIconType : INotifyPropertyChanged
	{
		private string productAuctionIconExistsField;

		private string productAuctionIconLargeUrlField;

		private int productAuctionIconLargeWidthField;

		private bool productAuctionIconLargeWidthFieldSpecified;

		private int productAuctionIconLargeHeightField;

		private bool productAuctionIconLargeHeightFieldSpecified;

		private float productAuctionIconLargeSizeField;

		private bool productAuctionIconLargeSizeFieldSpecified;

		private string productAuctionIconSmallUrlField;

		private string productAuctionIconHashField;

		private string productAuctionIconLargeUrlSecondField;

		private float productAuctionIconLargeSizeSecondField;

		private bool productAuctionIconLargeSizeSecondFieldSpecified;

		private string productAuctionIconSmallUrlSecondField;

		private float productAuctionIconSmallSizeSecondField;

		private bool productAuctionIconSmallSizeSecondFieldSpecified;

		private PropertyChangedEventHandler propertyChanged;

		public string productAuctionIconExists
		{
			get
			{
				return productAuctionIconExistsField;
			}
			set
			{
				productAuctionIconExistsField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-746102761 - 1508480213) ^ 2040345512));
			}
		}

		public string productAuctionIconLargeUrl
		{
			get
			{
				return productAuctionIconLargeUrlField;
			}
			set
			{
				productAuctionIconLargeUrlField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1943150235 ^ -1943201669));
			}
		}

		public int productAuctionIconLargeWidth
		{
			get
			{
				return productAuctionIconLargeWidthField;
			}
			set
			{
				productAuctionIconLargeWidthField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2077301918 >> 4 ^ 129886367));
			}
		}

		[SoapIgnore]
		public bool productAuctionIconLargeWidthSpecified
		{
			get
			{
				return productAuctionIconLargeWidthFieldSpecified;
			}
			set
			{
				productAuctionIconLargeWidthFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-739820345 ^ -739785387));
			}
		}

		public int productAuctionIconLargeHeight
		{
			get
			{
				return productAuctionIconLargeHeightField;
			}
			set
			{
				productAuctionIconLargeHeightField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1156302624 << 5 ^ 1653073376));
			}
		}

		[SoapIgnore]
		public bool productAuctionIconLargeHeightSpecified
		{
			get
			{
				return productAuctionIconLargeHeightFieldSpecified;
			}
			set
			{
				productAuctionIconLargeHeightFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1247361256 ^ 1247396598));
			}
		}

		public float productAuctionIconLargeSize
		{
			get
			{
				return productAuctionIconLargeSizeField;
			}
			set
			{
				productAuctionIconLargeSizeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1742113978 ^ 1742108372));
			}
		}

		[SoapIgnore]
		public bool productAuctionIconLargeSizeSpecified
		{
			get
			{
				return productAuctionIconLargeSizeFieldSpecified;
			}
			set
			{
				productAuctionIconLargeSizeFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-851477306 ^ -851474834));
			}
		}

		public string productAuctionIconSmallUrl
		{
			get
			{
				return productAuctionIconSmallUrlField;
			}
			set
			{
				productAuctionIconSmallUrlField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2081493350 << 2 ^ 263930012));
			}
		}

		public string productAuctionIconHash
		{
			get
			{
				return productAuctionIconHashField;
			}
			set
			{
				productAuctionIconHashField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(382632620 ^ 382630272));
			}
		}

		public string productAuctionIconLargeUrlSecond
		{
			get
			{
				return productAuctionIconLargeUrlSecondField;
			}
			set
			{
				productAuctionIconLargeUrlSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(662457106 + 828228878) ^ 1490742140));
			}
		}

		public float productAuctionIconLargeSizeSecond
		{
			get
			{
				return productAuctionIconLargeSizeSecondField;
			}
			set
			{
				productAuctionIconLargeSizeSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(489497867 >> 6 ^ 7622452));
			}
		}

		[SoapIgnore]
		public bool productAuctionIconLargeSizeSecondSpecified
		{
			get
			{
				return productAuctionIconLargeSizeSecondFieldSpecified;
			}
			set
			{
				productAuctionIconLargeSizeSecondFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1246614913 - 1601328193) ^ 1446981080));
			}
		}

		public string productAuctionIconSmallUrlSecond
		{
			get
			{
				return productAuctionIconSmallUrlSecondField;
			}
			set
			{
				productAuctionIconSmallUrlSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594654184 ^ -594628570));
			}
		}

		public float productAuctionIconSmallSizeSecond
		{
			get
			{
				return productAuctionIconSmallSizeSecondField;
			}
			set
			{
				productAuctionIconSmallSizeSecondField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-886839314 ^ -421133768 ^ 767891796));
			}
		}

		[SoapIgnore]
		public bool productAuctionIconSmallSizeSecondSpecified
		{
			get
			{
				return productAuctionIconSmallSizeSecondFieldSpecified;
			}
			set
			{
				productAuctionIconSmallSizeSecondFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409307666 << 6 ^ -1439928));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public productAuctionIconType()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}
}
