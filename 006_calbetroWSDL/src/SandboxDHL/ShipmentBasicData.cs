/*
 * Holds basic data for one shipment as read from XML: its id, creation time, shipper and receiver
 * addresses, and order status. Each setter stores its value and then calls RaisePropertyChanged
 * with the property's name. Every field starts as null and stays null if its element is missing or
 * marked nil.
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
	public class ShipmentBasicData : INotifyPropertyChanged
	{
		private string shipmentIdField;

		/// <summary>
		/// The creation time is kept as the raw string from the XML, so no date parsing or format
		/// check happens here; callers must parse it themselves.
		/// </summary>
		private string createdField;

		/// <summary>
		/// The shipper and the receiver use the same AddressData type, so only the property they
		/// are stored in tells them apart.
		/// </summary>
		private AddressData shipperField;

		private AddressData receiverField;

		/// <summary>
		/// The order status is kept as free text and is not checked against a fixed set of values.
		/// </summary>
		private string orderStatusField;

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
		public string created
		{
			get
			{
				return this.createdField;
			}
			set
			{
				this.createdField = value;
				this.RaisePropertyChanged("created");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public AddressData shipper
		{
			get
			{
				return this.shipperField;
			}
			// Assigning a new AddressData raises the event, but editing fields of the existing one
			// goes through that object, not this setter.
			set
			{
				this.shipperField = value;
				this.RaisePropertyChanged("shipper");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public AddressData receiver
		{
			get
			{
				return this.receiverField;
			}
			set
			{
				this.receiverField = value;
				this.RaisePropertyChanged("receiver");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string orderStatus
		{
			get
			{
				return this.orderStatusField;
			}
			set
			{
				this.orderStatusField = value;
				this.RaisePropertyChanged("orderStatus");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// The local copy makes sure the null check and the call use the same delegate.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// With no listeners attached, the method does nothing.
			if ((propertyChanged != null))
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
