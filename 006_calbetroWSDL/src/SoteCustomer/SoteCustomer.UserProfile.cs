using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.SoteCustomer
{
	[Serializable]
	[SoapType(Namespace = "urn:StWebApi")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DebuggerStepThrough]
	public class GetUserProfileList: INotifyPropertyChanged
	{
		private string _session_hashField;

		private string _cultureField;

		private string _offsetField;

		private string _limitField;

		private string sf_guard_user_idField;

		private DateTime _modified_fromField;

		private bool _modified_fromFieldSpecified;

		private DateTime _modified_toField;

		private bool _modified_toFieldSpecified;

		public event PropertyChangedEventHandler PropertyChanged;

		public string _session_hash
		{
			get
			{
				return _session_hashField;
			}
			set
			{
				_session_hashField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(632019324 ^ 632019324));
			}
		}

		public string _culture
		{
			get
			{
				return _cultureField;
			}
			set
			{
				_cultureField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(370811135 ^ 370811105));
			}
		}

		[SoapElement(DataType="integer")]
		public string _offset
		{
			get
			{
				return _offsetField;
			}
			set
			{
				_offsetField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1470117913 - 389809134) ^ 1080308987));
			}
		}

		[SoapElement(DataType="integer")]
		public string _limit
		{
			get
			{
				return _limitField;
			}
			set
			{
				_limitField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1850107732)) ^ 1850107830));
			}
		}

		[SoapElement(DataType="integer")]
		public string sf_guard_user_id
		{
			get
			{
				return sf_guard_user_idField;
			}
			set
			{
				sf_guard_user_idField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-770362016 - -1660584435) ^ 890222715));
			}
		}

		public DateTime _modified_from
		{
			get
			{
				return _modified_fromField;
			}
			set
			{
				_modified_fromField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1858789968 ^ -1858789420));
			}
		}

		[SoapIgnore]
		public bool _modified_fromSpecified
		{
			get
			{
				return _modified_fromFieldSpecified;
			}
			set
			{
				_modified_fromFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-759147068 ^ -759146688));
			}
		}

		public DateTime _modified_to
		{
			get
			{
				return _modified_toField;
			}
			set
			{
				_modified_toField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-19190659 + -1023714562) ^ -1042905651));
			}
		}

		[SoapIgnore]
		public bool _modified_toSpecified
		{
			get
			{
				return _modified_toFieldSpecified;
			}
			set
			{
				_modified_toFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-499548079 ^ -499547517));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public GetUserProfileList()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}
	[Serializable]
	[SoapType(Namespace = "urn:StWebApi")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DebuggerStepThrough]
	public class GetUserProfileResponse: INotifyPropertyChanged
	{
		private DateTime created_atField;

		private bool created_atFieldSpecified;

		private DateTime updated_atField;

		private bool updated_atFieldSpecified;

		private string idField;

		private string sf_guard_user_idField;

		private string countries_idField;

		private string is_billingField;

		private string is_defaultField;

		private string nameField;

		private string surnameField;

		private string streetField;

		private string houseField;

		private string flatField;

		private string codeField;

		private string townField;

		private string phoneField;

		private string companyField;

		private string vat_numberField;

		private string full_nameField;

		private string addressField;

		private string address_moreField;

		public event PropertyChangedEventHandler PropertyChanged;

		public DateTime created_at
		{
			get
			{
				return created_atField;
			}
			set
			{
				created_atField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1246614913 - 1601328193) ^ 1447024516));
			}
		}

		[SoapIgnore]
		public bool created_atSpecified
		{
			get
			{
				return created_atFieldSpecified;
			}
			set
			{
				created_atFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(570432271 ^ 570432221));
			}
		}

		public DateTime updated_at
		{
			get
			{
				return updated_atField;
			}
			set
			{
				updated_atField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(504388022 ^ 504387658));
			}
		}

		[SoapIgnore]
		public bool updated_atSpecified
		{
			get
			{
				return updated_atFieldSpecified;
			}
			set
			{
				updated_atFieldSpecified = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-818112360 ^ -818111860));
			}
		}

		[SoapElement(DataType="integer")]
		public string id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(804526533 ^ 804526515));
			}
		}

		[SoapElement(DataType="integer")]
		public string sf_guard_user_id
		{
			get
			{
				return sf_guard_user_idField;
			}
			set
			{
				sf_guard_user_idField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-675862464 << 1 ^ -1351721048));
			}
		}

		[SoapElement(DataType="integer")]
		public string countries_id
		{
			get
			{
				return countries_idField;
			}
			set
			{
				countries_idField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-886839314 ^ -421133768 ^ 767949032));
			}
		}

		[SoapElement(DataType="integer")]
		public string is_billing
		{
			get
			{
				return is_billingField;
			}
			set
			{
				is_billingField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409307666 << 6 ^ -1382694));
			}
		}

		[SoapElement(DataType="integer")]
		public string is_default
		{
			get
			{
				return is_defaultField;
			}
			set
			{
				is_defaultField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064522603));
			}
		}

		public string name
		{
			get
			{
				return nameField;
			}
			set
			{
				nameField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1507822143 ^ 1507822751));
			}
		}

		public string surname
		{
			get
			{
				return surnameField;
			}
			set
			{
				surnameField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1494700818)) ^ 1494699616));
			}
		}

		public string street
		{
			get
			{
				return streetField;
			}
			set
			{
				streetField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2006863459 ^ -2006864871));
			}
		}

		public string house
		{
			get
			{
				return houseField;
			}
			set
			{
				houseField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(457831819 ^ 457828383));
			}
		}

		public string flat
		{
			get
			{
				return flatField;
			}
			set
			{
				flatField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2036730594 ^ -2036733764));
			}
		}

		public string code
		{
			get
			{
				return codeField;
			}
			set
			{
				codeField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(61279353 ^ 61278957));
			}
		}

		public string town
		{
			get
			{
				return townField;
			}
			set
			{
				townField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409307666 << 6 ^ -1380330));
			}
		}

		public string phone
		{
			get
			{
				return phoneField;
			}
			set
			{
				phoneField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865782253 ^ 865780303));
			}
		}

		public string company
		{
			get
			{
				return companyField;
			}
			set
			{
				companyField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-833471000 << 3 ^ 1922163802));
			}
		}

		public string vat_number
		{
			get
			{
				return vat_numberField;
			}
			set
			{
				vat_numberField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1563923917)) ^ 1563926141));
			}
		}

		public string full_name
		{
			get
			{
				return full_nameField;
			}
			set
			{
				full_nameField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1249159493 ^ 1249157737));
			}
		}

		public string address
		{
			get
			{
				return addressField;
			}
			set
			{
				addressField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(900305407 << 2 ^ -693744450));
			}
		}

		public string address_more
		{
			get
			{
				return address_moreField;
			}
			set
			{
				address_moreField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1250797024 ^ 1250799284));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public GetUserProfileResponse()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}
	[Serializable]
	[SoapType(Namespace = "urn:StWebApi")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DebuggerStepThrough]
	public class GetUserProfile: INotifyPropertyChanged
	{
		private string _session_hashField;

		private string _cultureField;

		private string idField;

		public event PropertyChangedEventHandler PropertyChanged;

		public string _session_hash
		{
			get
			{
				return _session_hashField;
			}
			set
			{
				_session_hashField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801162057 >> 6 ^ -12518158));
			}
		}

		public string _culture
		{
			get
			{
				return _cultureField;
			}
			set
			{
				_cultureField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-353441816 << 6 ^ -1145439714));
			}
		}

		[SoapElement(DataType="integer")]
		public string id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801162057 >> 6 ^ -12518268));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public GetUserProfile()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}
	[Serializable]
	[SoapType(Namespace = "urn:StWebApi")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DebuggerStepThrough]
	public class DeleteUserProfileResponse: INotifyPropertyChanged
	{
		private string _deleteField;

		public event PropertyChangedEventHandler PropertyChanged;

		[SoapElement(DataType="integer")]
		public string _delete
		{
			get
			{
				return _deleteField;
			}
			set
			{
				_deleteField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2006863459 ^ -2006863505));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public DeleteUserProfileResponse()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}
	[Serializable]
	[SoapType(Namespace = "urn:StWebApi")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DebuggerStepThrough]
	public class DeleteUserProfile: INotifyPropertyChanged
	{
		private string _session_hashField;

		private string _cultureField;

		private string idField;

		public event PropertyChangedEventHandler PropertyChanged;

		public string _session_hash
		{
			get
			{
				return _session_hashField;
			}
			set
			{
				_session_hashField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1717843154 ^ -1717843154));
			}
		}

		public string _culture
		{
			get
			{
				return _cultureField;
			}
			set
			{
				_cultureField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-217218706 ^ 217218703));
			}
		}

		[SoapElement(DataType="integer")]
		public string id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-770362016 - -1660584435) ^ 890222373));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public DeleteUserProfile()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}
	[Serializable]
	[SoapType(Namespace = "urn:StWebApi")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	[DebuggerStepThrough]
	public class CountUserProfileResponse: INotifyPropertyChanged
	{
		private string _countField;

		public event PropertyChangedEventHandler PropertyChanged;

		[SoapElement(DataType="integer")]
		public string _count
		{
			get
			{
				return _countField;
			}
			set
			{
				_countField = value;
				RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1528648283 ^ -1864647533 ^ 876154930));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public CountUserProfileResponse()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
		}
	}
}
