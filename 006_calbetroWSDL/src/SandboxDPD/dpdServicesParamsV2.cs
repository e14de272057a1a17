/*
 * Groups a set of parameters sent to the service: a policy, a session of packages, a pickup
 * address, a list of delivery destinations and the GenProtForNonMatching flag. XmlSerializer
 * writes them in Order 0 to 4. Reference-typed members are left out when null. The two value-typed
 * members are written only when their matching Specified flag is true. Every setter raises
 * PropertyChanged with the property's name, so bound views see each assignment.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class dpdServicesParamsV2: object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private policyDSPEnumV2 policyField;

        /// <summary>
        /// Starts false, so a newly built object sends no Policy element, even though policyField
        /// already holds the enum's default value.
        /// </summary>
        private bool policyFieldSpecified;

        private sessionDSPV2 sessionField;

        private pickupAddressDSPV2 pickupAddressField;
        
        private deliveryDestination[] deliveryDestinationsField;

        private bool genProtForNonMatchingField;

        private bool genProtForNonMatchingFieldSpecified;

        /// <summary>
        /// Setting Policy does not touch PolicySpecified; callers must also set PolicySpecified to
        /// true, or the value is left out of the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public policyDSPEnumV2 Policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
                this.RaisePropertyChanged("Policy");
            }
        }
        
        /// <summary>
        /// XmlSerializer treats a bool property named after another member plus Specified as that
        /// member's presence flag. When it is false, the element is omitted on write. When a
        /// message is read, the flag is set to true if the element was present. XmlIgnore keeps the
        /// flag itself out of the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicySpecified {
            get {
                return this.policyFieldSpecified;
            }
            set {
                this.policyFieldSpecified = value;
                this.RaisePropertyChanged("PolicySpecified");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public sessionDSPV2 Session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
                this.RaisePropertyChanged("Session");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public pickupAddressDSPV2 PickupAddress {
            get {
                return this.pickupAddressField;
            }
            set {
                this.pickupAddressField = value;
                this.RaisePropertyChanged("PickupAddress");
            }
        }
        
        /// <summary>
        /// Written as a DeliveryDestinations wrapper holding one DeliveryDestination element per
        /// entry, and a null array writes no wrapper at all.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("DeliveryDestination", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public deliveryDestination[] DeliveryDestinations {
            get {
                return this.deliveryDestinationsField;
            }
            set {
                this.deliveryDestinationsField = value;
                this.RaisePropertyChanged("DeliveryDestinations");
            }
        }
        
        /// <summary>
        /// Same presence rule as Policy: with GenProtForNonMatchingSpecified false, a value of true
        /// is still not sent, and the service sees no element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool GenProtForNonMatching {
            get {
                return this.genProtForNonMatchingField;
            }
            set {
                this.genProtForNonMatchingField = value;
                this.RaisePropertyChanged("GenProtForNonMatching");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenProtForNonMatchingSpecified {
            get {
                return this.genProtForNonMatchingFieldSpecified;
            }
            set {
                this.genProtForNonMatchingFieldSpecified = value;
                this.RaisePropertyChanged("GenProtForNonMatchingSpecified");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the handler into a local before the null check, so a subscriber removed on
        /// another thread between check and call cannot cause a null dereference. It runs on every
        /// set, even when the new value equals the old one.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
