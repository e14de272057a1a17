/*
 * Represents one package within a session: an optional numeric identifier, its parcels and a
 * reference string, which XmlSerializer writes in that order. PackageId reaches the XML only when
 * PackageIdSpecified is true, while Reference is simply omitted when null. Each setter raises
 * PropertyChanged with the property's name.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageDSPV2: object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private long packageIdField;

        private bool packageIdFieldSpecified;

        private parcelDSPV2[] parcelsField;
        
        private string referenceField;
        
        /// <summary>
        /// For example, PackageId = 5 with PackageIdSpecified left false produces no PackageId
        /// element, so no identifier is sent; set both to send it. After a read, a false flag means
        /// the element was absent and the value is 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long PackageId {
            get {
                return this.packageIdField;
            }
            set {
                this.packageIdField = value;
                this.RaisePropertyChanged("PackageId");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackageIdSpecified {
            get {
                return this.packageIdFieldSpecified;
            }
            set {
                this.packageIdFieldSpecified = value;
                this.RaisePropertyChanged("PackageIdSpecified");
            }
        }
        
        /// <summary>
        /// Written as a Parcels wrapper with one Parcel child per array entry; IsNullable=false
        /// means null entries are not written as nil elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Parcel", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public parcelDSPV2[] Parcels {
            get {
                return this.parcelsField;
            }
            set {
                this.parcelsField = value;
                this.RaisePropertyChanged("Parcels");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("Reference");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Reads the event into a local once, so the null check and the call see the same handler.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
