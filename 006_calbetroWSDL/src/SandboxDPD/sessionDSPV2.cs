/*
 * Represents a session: a list of packages followed by an optional numeric session identifier.
 * Packages go inside a Packages wrapper as Package elements, and SessionId is written only when
 * SessionIdSpecified is true. Setters raise PropertyChanged with the property's name on every
 * assignment.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class sessionDSPV2: object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private packageDSPV2[] packagesField;

        private long sessionIdField;
        
        private bool sessionIdFieldSpecified;
        
        /// <summary>
        /// A null array writes no Packages wrapper, while an empty array writes an empty one, so
        /// the two cases reach the service differently.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Package", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public packageDSPV2[] Packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("Packages");
            }
        }
        
        /// <summary>
        /// Order puts SessionId after Packages. For example, SessionId = 42 with SessionIdSpecified
        /// false sends only the packages, because this setter does not raise the flag.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public long SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
                this.RaisePropertyChanged("SessionId");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. XmlSerializer still uses it to decide whether
        /// SessionId is written, and sets it to true when reading a message that contains
        /// SessionId.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SessionIdSpecified {
            get {
                return this.sessionIdFieldSpecified;
            }
            set {
                this.sessionIdFieldSpecified = value;
                this.RaisePropertyChanged("SessionIdSpecified");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied into a local so it cannot be removed between the null check and
        /// the call. The event fires on every set, whether or not the value changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
