/*
 * Holds the result of a create-shipment call as read from XML: notification, tracking and dispatch
 * numbers, and a label. Each setter stores its value and then calls RaisePropertyChanged with the
 * property's name for any PropertyChanged subscribers. Every field starts as null, and a property
 * stays null when its element is missing from the XML or is marked nil.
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
	public class CreateShipmentResponse : INotifyPropertyChanged
	{
		private string shipmentNotificationNumberField;

		private string shipmentTrackingNumberField;

		/// <summary>
		/// This is one string rather than an array, so splitting it into separate package numbers
		/// is up to the caller.
		/// </summary>
		private string packagesTrackingNumbersField;

		private string dispatchNotificationNumberField;

		/// <summary>
		/// This holds a reference to a Label object and stays null until it is set or read from the
		/// response.
		/// </summary>
		private Label labelField;

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string shipmentNotificationNumber
		{
			get
			{
				return this.shipmentNotificationNumberField;
			}
			set
			{
				this.shipmentNotificationNumberField = value;
				this.RaisePropertyChanged("shipmentNotificationNumber");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string shipmentTrackingNumber
		{
			get
			{
				return this.shipmentTrackingNumberField;
			}
			set
			{
				this.shipmentTrackingNumberField = value;
				this.RaisePropertyChanged("shipmentTrackingNumber");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string packagesTrackingNumbers
		{
			get
			{
				return this.packagesTrackingNumbersField;
			}
			set
			{
				this.packagesTrackingNumbersField = value;
				this.RaisePropertyChanged("packagesTrackingNumbers");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string dispatchNotificationNumber
		{
			get
			{
				return this.dispatchNotificationNumberField;
			}
			set
			{
				this.dispatchNotificationNumberField = value;
				this.RaisePropertyChanged("dispatchNotificationNumber");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public Label label
		{
			get
			{
				return this.labelField;
			}
			set
			{
				this.labelField = value;
				// The event is raised only after the field changes, so handlers see the new label.
				this.RaisePropertyChanged("label");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// The local copy keeps the null check and the call on the same delegate, even if
			// subscribers change on another thread.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// When nothing is subscribed, the notification is skipped.
			if ((propertyChanged != null))
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
