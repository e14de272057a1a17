using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;

namespace calbetro.WSDL.SoteOrder;

[Serializable]
[DebuggerStepThrough]
[GeneratedCode("System.Xml", "4.8.4161.0")]
[DesignerCategory("code")]
[SoapType(Namespace = "urn:StWebApi")]
public class GetOrderListByUser : INotifyPropertyChanged
{
	private string _session_hashField;

	private string _cultureField;

	private string user_idField;

	private string user_nameField;

	private string _offsetField;

	private string _limitField;

	private DateTime _modified_fromField;

	private bool _modified_fromFieldSpecified;

	private DateTime _modified_toField;

	private bool _modified_toFieldSpecified;

	private PropertyChangedEventHandler el;

	public string _session_hash
	{
		get
		{
			return _session_hashField;
		}
		set
		{
			_session_hashField = value;
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1284971538 ^ -1284971538));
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
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409307666 << 6 ^ -1377378));
		}
	}
	[SoapElement(DataType = "integer")]
	public string user_id
	{
		get
		{
			return user_idField;
		}
		set
		{
			user_idField = value;
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1685774919 + 1480621802) ^ -205158909));
		}
	}
	public string user_name
	{
		get
		{
			return user_nameField;
		}
		set
		{
			user_nameField = value;
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-748622082)) ^ 748620720));
		}
	}
	[SoapElement(DataType = "integer")]
	public string _offset
	{
		get
		{
			return _offsetField;
		}
		set
		{
			_offsetField = value;
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-738081908 ^ -738081956));
		}
	}
	[SoapElement(DataType = "integer")]
	public string _limit
	{
		get
		{
			return _limitField;
		}
		set
		{
			_limitField = value;
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010916854 ^ -2010916632));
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
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-886839314 ^ -421133768 ^ 767944626));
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
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1691313758 << 6 ^ 869897476));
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
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1410710617 ^ 1410711279));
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
			RaisePropertyChanged(global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064523051));
		}
	}

	public event PropertyChangedEventHandler PropertyChanged
	{
		add
		{
			PropertyChangedEventHandler propertyChangedEventHandler = el;
			PropertyChangedEventHandler propertyChangedEventHandler3;
			do
			{
				propertyChangedEventHandler3 = propertyChangedEventHandler;
				PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler3, value);
				propertyChangedEventHandler = Interlocked.CompareExchange(ref el, value2, propertyChangedEventHandler3);
			}
			while ((object)propertyChangedEventHandler != propertyChangedEventHandler3);
		}
		remove
		{
			PropertyChangedEventHandler propertyChangedEventHandler = el;
			PropertyChangedEventHandler propertyChangedEventHandler3;
			do
			{
				propertyChangedEventHandler3 = propertyChangedEventHandler;
				PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler3, value);
				propertyChangedEventHandler = Interlocked.CompareExchange(ref el, value2, propertyChangedEventHandler3);
			}
			while ((object)propertyChangedEventHandler != propertyChangedEventHandler3);
		}
	}

	protected void RaisePropertyChanged(string propertyName)
	{
		PropertyChangedEventHandler propertyChangedEventHandler = el;
		if (propertyChangedEventHandler != null)
		{
			propertyChangedEventHandler.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

    public GetOrderListByUser()
    {
        global::j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
    }
}
