/*
 * Holds shipment settings for a return: waybill, service type, courier booking flag, billing,
 * special services, shipment time and label type. Each setter stores its value and then calls
 * RaisePropertyChanged with the property's name, so listeners learn of each assignment. Because
 * every element is nullable, an unset property is written as a nil element rather than left out of
 * the XML.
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
	public class ReturnShipmentInfo : INotifyPropertyChanged
	{
        private string wayBillField;

		private string serviceTypeField;

		/// <summary>
		/// A nullable bool gives three states: null writes a nil element, while true and false
		/// write their values, so the service can tell "not given" apart from false.
		/// </summary>
		private bool? bookCourierField;

		private Billing billingField;

		/// <summary>
		/// Each array entry is written as an "item" element; null entries are skipped because the
		/// item form is not nullable, and a null array writes a nil specialServices element.
		/// </summary>
		private ReturnService[] specialServicesField;

		private ReturnShipmentTime shipmentTimeField;

		private string labelTypeField;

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

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string serviceType
		{
			get
			{
				return this.serviceTypeField;
			}
			set
			{
				this.serviceTypeField = value;
				this.RaisePropertyChanged("serviceType");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public bool? bookCourier
		{
			get
			{
				return this.bookCourierField;
			}
			set
			{
				this.bookCourierField = value;
				this.RaisePropertyChanged("bookCourier");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public Billing billing
		{
			get
			{
				return this.billingField;
			}
			set
			{
				this.billingField = value;
				this.RaisePropertyChanged("billing");
			}
		}

		/// <remarks/>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		[XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public ReturnService[] specialServices
		{
			// The stored array is returned without a copy, so in-place edits to its entries raise
			// no notification.
			get
			{
				return this.specialServicesField;
			}
			set
			{
				this.specialServicesField = value;
				this.RaisePropertyChanged("specialServices");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public ReturnShipmentTime shipmentTime
		{
			get
			{
				return this.shipmentTimeField;
			}
			set
			{
				this.shipmentTimeField = value;
				this.RaisePropertyChanged("shipmentTime");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string labelType
		{
			get
			{
				return this.labelTypeField;
			}
			set
			{
				this.labelTypeField = value;
				this.RaisePropertyChanged("labelType");
			}
		}

		/// <summary>
		/// Only this object's property assignments raise the event, not changes inside billing or
		/// shipmentTime.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Reading the event into a local keeps the null check and the call on the same
			// delegate when subscribers change at the same time.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
