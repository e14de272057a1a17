/*
 * Holds the body of a parcel-append request: criteria that select the target package, then the
 * parcels to add, in that order. The parcels array is written without a wrapper element, and both
 * setters raise PropertyChanged.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelsAppendV2: object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private parcelsAppendSearchCriteriaPAV1 packagesearchCriteriaField;
        
        private parcelAppendPAV2[] parcelsField;
        
        /// <summary>
        /// Comes first in the body; when null, no packagesearchCriteria element is written.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public parcelsAppendSearchCriteriaPAV1 packagesearchCriteria {
            get {
                return this.packagesearchCriteriaField;
            }
            set {
                this.packagesearchCriteriaField = value;
                this.RaisePropertyChanged("packagesearchCriteria");
            }
        }
        
        /// <summary>
        /// Because XmlElement is applied to an array, each entry becomes its own parcels element
        /// directly under the parent, with no wrapper. IsNullable=true writes a null entry as an
        /// element marked xsi:nil, so two parcels plus one null yield three parcels elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("parcels", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public parcelAppendPAV2[] parcels {
            get {
                return this.parcelsField;
            }
            set {
                this.parcelsField = value;
                this.RaisePropertyChanged("parcels");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The local copy keeps the null check and the call on the same handler, even if a
        /// subscriber is removed meanwhile.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
