namespace calbetro.WSDL.IAI_SetProductsStocks {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public class getRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private authenticateType authenticateField;
        
        private getParamsType paramsField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public authenticateType authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-2021121367 ^ -2021124559))));
            }
        }
        
        public getParamsType @params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(854667400 << 4 ^ 789789748))));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } remove { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler;
            if ((n != null)) {
                n(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public getRequestType() {
            ModuleProtection.ModuleInitializer.Initialize();
        }
    }
}
