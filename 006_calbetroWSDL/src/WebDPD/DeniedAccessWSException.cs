using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD
{
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[DesignerCategory("code")]
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
	public class DeniedAccessWSException : INotifyPropertyChanged
	{
		private int errorCodeField;

		private bool errorCodeFieldSpecified;

		private string exceptionDetailsField;

		private string messageField;

		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int errorCode
		{
			get
			{
				return errorCodeField;
			}
			set
			{
				errorCodeField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(~-855049537 ^ 855053438));
			}
		}

		[XmlIgnore]
		public bool errorCodeSpecified
		{
			get
			{
				return errorCodeFieldSpecified;
			}
			set
			{
				errorCodeFieldSpecified = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1411154230 ^ 1411158114));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string exceptionDetails
		{
			get
			{
				return exceptionDetailsField;
			}
			set
			{
				exceptionDetailsField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1076566149 ^ 1076562425));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string message
		{
			get
			{
				return messageField;
			}
			set
			{
				messageField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-2108292622 ^ -2108290006));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Combine((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Remove((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
