namespace calbetro.WSDL.SoteProduct {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class AssignProductToCategory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private string idField;
        
        private string category_idField;
        
        private string is_defaultField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-677661797 << 2 ^ 1584320108));
            }
        }
        
        public string _culture {
            get {
                return this._cultureField;
            }
            set {
                this._cultureField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1247361256 ^ 1247361270));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(875358108 ^ 875358186));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string category_id {
            get {
                return this.category_idField;
            }
            set {
                this.category_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(957939554 ^ 957938786));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string is_default {
            get {
                return this.is_defaultField;
            }
            set {
                this.is_defaultField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1893390890 ^ -1893391036));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                do {
                    propertyChanged = handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, tmp, propertyChanged);
                }
                    while ((object)handler != (object)propertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                do {
                    propertyChanged = handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, tmp, propertyChanged);
                }
                    while ((object)handler != (object)propertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
