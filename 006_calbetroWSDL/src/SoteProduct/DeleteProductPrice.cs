namespace calbetro.WSDL.SoteProduct {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class DeleteProductPrice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _session_hashField;
        
        private string product_idField;
        
        private string currency_idField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-739820345 ^ -739820345));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(61279353 ^ 61279307));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(957939554 ^ 957938808));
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
