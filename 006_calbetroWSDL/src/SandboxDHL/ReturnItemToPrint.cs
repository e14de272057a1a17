/*
 * Holds one item to print, given as a label type, a shipment id and a waybill; each is a nullable
 * string written as an unqualified XML element. Each setter stores its value and then notifies
 * PropertyChanged subscribers with the property's name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.SandboxDHL
{
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	public class ReturnItemToPrint : INotifyPropertyChanged
	{
		private string labelTypeField;

		private string shipmentIdField;

		private string wayBillField;

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string labelType
		{
			get
			{
				return this.labelTypeField;
			}
			// The setter does no check on the value, so any string, empty string or null is
			// accepted and sent to listeners.
			set
			{
				this.labelTypeField = value;
				this.RaisePropertyChanged("labelType");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string shipmentId
		{
			get
			{
				return this.shipmentIdField;
			}
			set
			{
				this.shipmentIdField = value;
				this.RaisePropertyChanged("shipmentId");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string wayBill
		{
			get
			{
				return this.wayBillField;
			}
			set
			{
				this.wayBillField = value;
				this.RaisePropertyChanged("wayBill");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// The delegate is copied to a local, so the null check and the call see the same
			// subscriber list.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// If nothing is subscribed, the method returns without doing anything.
			if ((propertyChanged != null))
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
