/*
 * Holds the fields of a create-return-shipment request so XmlSerializer can write them as XML:
 * shipment info, content, comment and reference text, a primary waybill number, ship details and a
 * list of packages. Each setter stores its value and then calls RaisePropertyChanged with the
 * property's name, which passes that name to any PropertyChanged subscribers. No setter compares
 * the old and new values, so assigning the same value again still raises the event. The object
 * keeps no other state, and its properties can be set in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.SandboxDHL
{
	/// <summary>
	/// Serializable allows runtime serialization, DebuggerStepThrough makes the debugger step over
	/// these accessors, and XmlType sets the schema namespace the serializer uses for this type's
	/// name.
	/// </summary>
	[Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	public class CreateReturnShipmentRequest : INotifyPropertyChanged
	{
		private ReturnShipmentInfo shipmentInfoField;

		private string contentField;

		private string commentField;

		private string referenceField;

		private string primaryWaybillNumberField;

		private ReturnShip shipField;

		/// <summary>
		/// A null array and an empty array give different XML: null writes a nil pieceList element,
		/// while an empty array writes an empty wrapper with no item children.
		/// </summary>
		private ReturnPackage[] pieceListField;

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public ReturnShipmentInfo shipmentInfo
		{
			// Because the element is marked nullable, a null value is written as an element with
			// xsi:nil set rather than being left out.
			get
			{
				return this.shipmentInfoField;
			}
			set
			{
				this.shipmentInfoField = value;
				// The event is raised after the field is stored, so a handler that reads the
				// property gets the new value.
				this.RaisePropertyChanged("shipmentInfo");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string content
		{
			get
			{
				return this.contentField;
			}
			set
			{
				this.contentField = value;
				this.RaisePropertyChanged("content");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
				this.RaisePropertyChanged("comment");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string reference
		{
			get
			{
				return this.referenceField;
			}
			set
			{
				this.referenceField = value;
				this.RaisePropertyChanged("reference");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string primaryWaybillNumber
		{
			get
			{
				return this.primaryWaybillNumberField;
			}
			set
			{
				this.primaryWaybillNumberField = value;
				this.RaisePropertyChanged("primaryWaybillNumber");
			}
		}

		/// <remarks/>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public ReturnShip ship
		{
			get
			{
				return this.shipField;
			}
			set
			{
				this.shipField = value;
				this.RaisePropertyChanged("ship");
			}
		}

		/// <remarks/>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		[XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public ReturnPackage[] pieceList
		{
			// The getter returns the stored array itself, so changing its items in place raises no
			// PropertyChanged; only assigning an array through the setter does.
			get
			{
				return this.pieceListField;
			}
			set
			{
				this.pieceListField = value;
				this.RaisePropertyChanged("pieceList");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// The delegate is copied to a local first, so a handler removed on another thread
			// between the null check and the call cannot leave a null to invoke.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// With no subscribers the event is null, and the change passes without notice.
			if ((propertyChanged != null))
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
