/*
 * Holds the data classes that XmlSerializer maps to and from the XML of a package-generation SOAP
 * exchange: a container of optional service options for a request, and a nested response of
 * session, packages, invalid fields and parcels. Each class keeps one private backing field per
 * XML element. Each property setter stores the value and then calls the class's own
 * RaisePropertyChanged, so listeners hear of every assignment, including those the serializer
 * makes while reading. Value-typed elements come with an XmlIgnore'd companion flag ending in
 * Specified, which decides whether the element is written and records whether it was read. A
 * response is read as sessionPGRV1, then packagePGRV1 entries, then their invalidFieldPGRV1 and
 * parcelPGRV1 arrays.
 */
namespace calbetro.WSDL.SandboxDPD {


    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class servicesOpenUMLFeV2 : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every option here is a reference type, so null means the option is left out: with the
        /// default non-nullable element mapping XmlSerializer writes no element for a null member,
        /// and an element missing from incoming XML leaves its field null.
        /// </summary>
        private serviceCarryInOpenUMLFeV1 carryInField;
        
        private serviceCODOpenUMLFeV1 codField;
        
        private serviceCUDOpenUMLeFV1 cudField;
        
        private serviceDeclaredValueOpenUMLFeV1 declaredValueField;
        
        private serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDeliveryField;
        
        private servicePalletOpenUMLFeV1 doxField;
        
        private serviceDutyOpenUMLeFV1 dutyField;
        
        private serviceGuaranteeOpenUMLFeV1 guaranteeField;
        
        private serviceInPersOpenUMLFeV1 inPersField;
        
        private servicePalletOpenUMLFeV1 palletField;
        
        private servicePrivPersOpenUMLFeV1 privPersField;
        
        private serviceRODOpenUMLFeV1 rodField;
        
        private serviceSelfColOpenUMLFeV1 selfColField;
        
        private serviceTiresOpenUMLFeV1 tiresField;
        
        /// <summary>
        /// tiresExport is the last of the fifteen options and carries Order 14. The Order values 0
        /// to 14 fix the element sequence when writing and the sequence expected when reading.
        /// XmlSerializer requires an Order on every element member once any member has one, so an
        /// added option needs its own next value.
        /// </summary>
        private serviceTiresExportOpenUMLFeV1 tiresExportField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public serviceCarryInOpenUMLFeV1 carryIn {
            // The getter hands back the stored object itself. Changes made through that object do
            // not pass through this setter, so they raise no carryIn notification on this
            // container.
            get {
                return this.carryInField;
            }
            // The event fires after the field is stored, so a handler that reads carryIn sees the
            // new value. It fires on every assignment, even one that repeats the current
            // reference.
            set {
                this.carryInField = value;
                this.RaisePropertyChanged("carryIn");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public serviceCODOpenUMLFeV1 cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
                this.RaisePropertyChanged("cod");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public serviceCUDOpenUMLeFV1 cud {
            get {
                return this.cudField;
            }
            set {
                this.cudField = value;
                this.RaisePropertyChanged("cud");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public serviceDeclaredValueOpenUMLFeV1 declaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
                this.RaisePropertyChanged("declaredValue");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDelivery {
            get {
                return this.dedicatedDeliveryField;
            }
            set {
                this.dedicatedDeliveryField = value;
                this.RaisePropertyChanged("dedicatedDelivery");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public servicePalletOpenUMLFeV1 dox {
            get {
                return this.doxField;
            }
            set {
                this.doxField = value;
                this.RaisePropertyChanged("dox");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public serviceDutyOpenUMLeFV1 duty {
            get {
                return this.dutyField;
            }
            set {
                this.dutyField = value;
                this.RaisePropertyChanged("duty");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public serviceGuaranteeOpenUMLFeV1 guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged("guarantee");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public serviceInPersOpenUMLFeV1 inPers {
            get {
                return this.inPersField;
            }
            set {
                this.inPersField = value;
                this.RaisePropertyChanged("inPers");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public servicePalletOpenUMLFeV1 pallet {
            get {
                return this.palletField;
            }
            set {
                this.palletField = value;
                this.RaisePropertyChanged("pallet");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public servicePrivPersOpenUMLFeV1 privPers {
            get {
                return this.privPersField;
            }
            set {
                this.privPersField = value;
                this.RaisePropertyChanged("privPers");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public serviceRODOpenUMLFeV1 rod {
            get {
                return this.rodField;
            }
            set {
                this.rodField = value;
                this.RaisePropertyChanged("rod");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public serviceSelfColOpenUMLFeV1 selfCol {
            get {
                return this.selfColField;
            }
            set {
                this.selfColField = value;
                this.RaisePropertyChanged("selfCol");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public serviceTiresOpenUMLFeV1 tires {
            get {
                return this.tiresField;
            }
            set {
                this.tiresField = value;
                this.RaisePropertyChanged("tires");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public serviceTiresExportOpenUMLFeV1 tiresExport {
            get {
                return this.tiresExportField;
            }
            set {
                this.tiresExportField = value;
                this.RaisePropertyChanged("tiresExport");
            }
        }

        /// <summary>
        /// Subscribers receive this instance as sender and the exact name string passed by the
        /// setter, for example "tiresExport" when the tiresExport property is assigned.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is copied into a local before the null check, so a handler removed on
        /// another thread between the check and the call cannot leave a null delegate to invoke.
        /// With no subscribers the method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class serviceDutyOpenUMLeFV1 : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The amount is kept as text, so the serializer passes it through unchanged and no number
        /// format or range is checked in this class.
        /// </summary>
        private string amountField;
        
        private serviceCurrencyEnum currencyField;
        
        /// <summary>
        /// currency is a value type with no null state, so this flag carries its presence. When
        /// writing, XmlSerializer emits the currency element only if the flag is true. When reading
        /// a currency element, it sets the flag to true.
        /// </summary>
        private bool currencyFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public serviceCurrencyEnum currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
                this.RaisePropertyChanged("currency");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            // Setting currency alone does not get it serialized. A caller building a duty with a
            // currency must also set currencySpecified to true, or the value stays only in memory.
            set {
                this.currencyFieldSpecified = value;
                this.RaisePropertyChanged("currencySpecified");
            }
        }

        /// <summary>
        /// Each class declares its own event and raiser because these classes share no base type. A
        /// listener on a servicesOpenUMLFeV2 hears nothing when a nested duty's amount or currency
        /// changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packagesGenerationResponseV1 : sessionPGRV1 {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(packagesGenerationResponseV1))]
    public class sessionPGRV1 : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// XmlInclude on this class registers packagesGenerationResponseV1, so a serializer built
        /// for sessionPGRV1 can also write and read the derived type, marked with xsi:type. The
        /// derived class adds no members, so both carry the same five elements.
        /// </summary>
        private System.DateTime beginTimeField;
        
        /// <summary>
        /// When the beginTime element is absent, beginTime holds DateTime.MinValue. So
        /// beginTimeSpecified, not the date, tells whether the response carried a start time.
        /// endTime works the same way.
        /// </summary>
        private bool beginTimeFieldSpecified;
        
        private System.DateTime endTimeField;
        
        private bool endTimeFieldSpecified;
        
        /// <summary>
        /// packages maps to repeated packages elements placed directly under the session, with no
        /// wrapper element. IsNullable lets an individual entry be written or read as xsi:nil,
        /// which becomes a null slot. Callers should check both the array and each entry for null.
        /// </summary>
        private packagePGRV1[] packagesField;
        
        private long sessionIdField;
        
        /// <summary>
        /// A missing sessionId element reads as 0. Only sessionIdSpecified tells that case apart
        /// from a real id of 0.
        /// </summary>
        private bool sessionIdFieldSpecified;
        
        private validationStatusPGREnumV1 statusField;
        
        /// <summary>
        /// Without a status element, status keeps the enum's zero value. statusSpecified is
        /// therefore the only sign that the session status was actually sent.
        /// </summary>
        private bool statusFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public System.DateTime beginTime {
            get {
                return this.beginTimeField;
            }
            set {
                this.beginTimeField = value;
                this.RaisePropertyChanged("beginTime");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beginTimeSpecified {
            get {
                return this.beginTimeFieldSpecified;
            }
            set {
                this.beginTimeFieldSpecified = value;
                this.RaisePropertyChanged("beginTimeSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public System.DateTime endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("endTime");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endTimeSpecified {
            get {
                return this.endTimeFieldSpecified;
            }
            set {
                this.endTimeFieldSpecified = value;
                this.RaisePropertyChanged("endTimeSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("packages", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public packagePGRV1[] packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("packages");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public long sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
                this.RaisePropertyChanged("sessionId");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sessionIdSpecified {
            get {
                return this.sessionIdFieldSpecified;
            }
            set {
                this.sessionIdFieldSpecified = value;
                this.RaisePropertyChanged("sessionIdSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public validationStatusPGREnumV1 status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("statusSpecified");
            }
        }

        /// <summary>
        /// Handlers attached to a packagesGenerationResponseV1 use this inherited event, with the
        /// sender set to the derived instance.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is protected, so derived types such as packagesGenerationResponseV1 can raise
        /// notifications with their own property names.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packagePGRV1 : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each entry names a field and carries an info text and a field-level status. Like
        /// packages, the array maps to repeated elements with no wrapper, and nil entries become
        /// null slots.
        /// </summary>
        private invalidFieldPGRV1[] invalidFieldsField;

        private long packageIdField;
        
        /// <summary>
        /// packageId is a long that defaults to 0. This flag separates an id the response really
        /// carried from a package element that had none.
        /// </summary>
        private bool packageIdFieldSpecified;

        /// <summary>
        /// Parcels belong to this package entry only. They use the same repeated-element mapping,
        /// and nil entries read back as nulls.
        /// </summary>
        private parcelPGRV1[] parcelsField;

        /// <summary>
        /// reference is a string, so it needs no Specified flag: null already marks an absent
        /// element, and an empty element reads as an empty string.
        /// </summary>
        private string referenceField;
        
        private validationStatusPGREnumV1 statusField;
        
        /// <summary>
        /// The package status uses the same enum type as the session status, but the two flags are
        /// independent: a session status can be present while a package status is absent, or the
        /// other way round.
        /// </summary>
        private bool statusFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("invalidFields", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public invalidFieldPGRV1[] invalidFields {
            get {
                return this.invalidFieldsField;
            }
            set {
                this.invalidFieldsField = value;
                this.RaisePropertyChanged("invalidFields");
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public long packageId {
            get {
                return this.packageIdField;
            }
            set {
                this.packageIdField = value;
                this.RaisePropertyChanged("packageId");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packageIdSpecified {
            get {
                return this.packageIdFieldSpecified;
            }
            set {
                this.packageIdFieldSpecified = value;
                this.RaisePropertyChanged("packageIdSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("parcels", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public parcelPGRV1[] parcels {
            get {
                return this.parcelsField;
            }
            set {
                this.parcelsField = value;
                this.RaisePropertyChanged("parcels");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("reference");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public validationStatusPGREnumV1 status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("statusSpecified");
            }
        }

        /// <summary>
        /// Only assignments to this package's own properties raise this event. Changes inside the
        /// invalidFields or parcels arrays, or inside their entries, do not reach it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class invalidFieldPGRV1 : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// fieldName and info are plain strings that the serializer copies as they arrive. A
        /// missing element leaves them null.
        /// </summary>
        private string fieldNameField;
        
        private string infoField;
        
        private fieldValidationStatusPGREnumV1 statusField;
        
        /// <summary>
        /// This status uses a separate enum type from the package and session status. Its Specified
        /// flag behaves like the others: false after reading means no status element was present,
        /// and the value is the enum's zero value.
        /// </summary>
        private bool statusFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
                this.RaisePropertyChanged("fieldName");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
                this.RaisePropertyChanged("info");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public fieldValidationStatusPGREnumV1 status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("statusSpecified");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The raiser is the same as in the other classes. Invocation runs synchronously on the
        /// thread that performs the assignment, which during deserialization is the thread running
        /// XmlSerializer.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
