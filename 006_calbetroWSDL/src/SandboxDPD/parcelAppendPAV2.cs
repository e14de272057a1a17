/*
 * Describes one parcel added to an existing package: free-text content, three customer data
 * strings, a reference, three integer dimensions, a weight held as text and an ADR weight held as
 * a double. XmlSerializer writes the elements in Order 0 to 9. Strings are left out when null,
 * while the four value-typed members are written only when their matching Specified flag is true.
 * Every setter raises PropertyChanged with the property name, which here is lower-case and matches
 * the XML element name.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelAppendPAV2: object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields only; the XML element names come from the lower-case property names, not
        /// from these fields.
        /// </summary>
        private string contentField;
        
        private string customerData1Field;
        
        private string customerData2Field;
        
        private string customerData3Field;
        
        private string referenceField;

        /// <summary>
        /// Each size value is paired with a Specified flag because an int cannot be null. The flags
        /// start false, so dimensions stay out of the message until the caller marks them.
        /// </summary>
        private int sizeXField;
        
        private bool sizeXFieldSpecified;
        
        private int sizeYField;
        
        private bool sizeYFieldSpecified;
        
        private int sizeZField;
        
        private bool sizeZFieldSpecified;
        
        private string weightField;
        
        private double weightAdrField;
        
        private bool weightAdrFieldSpecified;
        
        /// <summary>
        /// Order values 0 to 9 fix the element sequence. XmlSerializer rejects a type in which some
        /// serialized members have Order and others do not, so any new member needs an Order too.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("content");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string customerData1 {
            get {
                return this.customerData1Field;
            }
            set {
                this.customerData1Field = value;
                this.RaisePropertyChanged("customerData1");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string customerData2 {
            get {
                return this.customerData2Field;
            }
            set {
                this.customerData2Field = value;
                this.RaisePropertyChanged("customerData2");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string customerData3 {
            get {
                return this.customerData3Field;
            }
            set {
                this.customerData3Field = value;
                this.RaisePropertyChanged("customerData3");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("reference");
            }
        }
        
        /// <summary>
        /// For example, sizeX = 30 with sizeXSpecified = true writes a sizeX element holding 30.
        /// With the flag false, nothing is written and the 30 never leaves the object.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public int sizeX {
            get {
                return this.sizeXField;
            }
            set {
                this.sizeXField = value;
                this.RaisePropertyChanged("sizeX");
            }
        }
        
        /// <summary>
        /// On a read, XmlSerializer sets this to true when a sizeX element is present, so false
        /// after reading means the element was absent and sizeX holds 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeXSpecified {
            get {
                return this.sizeXFieldSpecified;
            }
            set {
                this.sizeXFieldSpecified = value;
                this.RaisePropertyChanged("sizeXSpecified");
            }
        }
        
        /// <summary>
        /// Same presence rule as sizeX: this setter does not change sizeYSpecified, so both must be
        /// set for the value to be sent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int sizeY {
            get {
                return this.sizeYField;
            }
            set {
                this.sizeYField = value;
                this.RaisePropertyChanged("sizeY");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeYSpecified {
            get {
                return this.sizeYFieldSpecified;
            }
            set {
                this.sizeYFieldSpecified = value;
                this.RaisePropertyChanged("sizeYSpecified");
            }
        }
        
        /// <summary>
        /// Same presence rule again; the value is sent only when sizeZSpecified is also set to
        /// true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public int sizeZ {
            get {
                return this.sizeZField;
            }
            set {
                this.sizeZField = value;
                this.RaisePropertyChanged("sizeZ");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeZSpecified {
            get {
                return this.sizeZFieldSpecified;
            }
            set {
                this.sizeZFieldSpecified = value;
                this.RaisePropertyChanged("sizeZSpecified");
            }
        }
        
        /// <summary>
        /// Weight is a string, so XmlSerializer writes it exactly as given. Any number format,
        /// including the decimal separator, is decided by whoever fills it, and a null weight is
        /// omitted entirely.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("weight");
            }
        }
        
        /// <summary>
        /// Unlike weight, weightAdr is a double, which XmlSerializer formats in culture-independent
        /// XML form, so 2.5 is written as 2.5 whatever the thread culture. It is sent only when
        /// weightAdrSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public double weightAdr {
            get {
                return this.weightAdrField;
            }
            set {
                this.weightAdrField = value;
                this.RaisePropertyChanged("weightAdr");
            }
        }
        
        /// <summary>
        /// Must be set to true separately, because the weightAdr setter only stores the value and
        /// raises its own change notice.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightAdrSpecified {
            get {
                return this.weightAdrFieldSpecified;
            }
            set {
                this.weightAdrFieldSpecified = value;
                this.RaisePropertyChanged("weightAdrSpecified");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Takes a local copy of the event, so the handler cannot become null between the check and
        /// the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
