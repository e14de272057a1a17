using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace calbetro.WSDL.SoteOrder
{
	[SoapType(Namespace = "urn:StWebApi"), Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.8.4161.0")]
	public class GetOrderList : INotifyPropertyChanged
	{
		private string _session_hashField;

		private string _cultureField;

		private string _offsetField;

		private string _limitField;

		private DateTime _modified_fromField;

		private bool _modified_fromFieldSpecified;

		private DateTime _modified_toField;

		private bool _modified_toFieldSpecified;

		public string _session_hash
		{
			get => _session_hashField;
			set
			{
				_session_hashField = value;
				RaisePropertyChanged("_session_hash");
			}
		}

		public string _culture
		{
			get => _cultureField;
			set
			{
				_cultureField = value;
				RaisePropertyChanged("_culture");
			}
		}

		[SoapElement(DataType = "integer")]
		public string _offset
		{
			get => _offsetField;
			set
			{
				_offsetField = value;
				RaisePropertyChanged("_offset");
			}
		}

		[SoapElement(DataType = "integer")]
		public string _limit
		{
			get => _limitField;
			set
			{
				_limitField = value;
				RaisePropertyChanged("_limit");
			}
		}

		public DateTime _modified_from
		{
			get => _modified_fromField;
			set
			{
				_modified_fromField = value;
				RaisePropertyChanged("_modified_from");
			}
		}

		[SoapIgnore]
		public bool _modified_fromSpecified
		{
			get => _modified_fromFieldSpecified;
			set
			{
				_modified_fromFieldSpecified = value;
				RaisePropertyChanged("_modified_fromSpecified");
			}
		}

		public DateTime _modified_to
		{
			get => _modified_toField;
			set
			{
				_modified_toField = value;
				RaisePropertyChanged("_modified_to");
			}
		}

		[SoapIgnore]
		public bool _modified_toSpecified
		{
			get => _modified_toFieldSpecified;
			set
			{
				_modified_toFieldSpecified = value;
				RaisePropertyChanged("_modified_toSpecified");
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
