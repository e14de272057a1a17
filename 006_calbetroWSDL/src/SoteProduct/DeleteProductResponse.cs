#pragma warning disable 1591

namespace calbetro.WSDL.SoteProduct {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class DeleteProductResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _deleteField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _delete {
            get {
                return this._deleteField;
            }
            set {
                this._deleteField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1634340083)) ^ -1634339841));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previous;
                System.ComponentModel.PropertyChangedEventHandler current;
                current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined;
                    combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, previous);
                }
                while (((object)current != (object)previous));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previous;
                System.ComponentModel.PropertyChangedEventHandler current;
                current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced;
                    reduced = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, reduced, previous);
                }
                while (((object)current != (object)previous));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            handler = this.propertyChangedField;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public DeleteProductResponse() {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }
    }
}
#pragma warning restore 1591
