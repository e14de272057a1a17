namespace calbetro.WSDL.IAI_GetMenu {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiMenu")]
    public class authenticateType : object, System.ComponentModel.INotifyPropertyChanged {

        private string system_keyField;

        private string system_loginField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        public string system_key {
            get {
                return this.system_keyField;
            }
            set {
                this.system_keyField = value;
                this.RaisePropertyChanged("system_key");
            }
        }

        public string system_login {
            get {
                return this.system_loginField;
            }
            set {
                this.system_loginField = value;
                this.RaisePropertyChanged("system_login");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = handler;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler) (System.Delegate.Combine(original, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)handler != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = handler;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler) (System.Delegate.Remove(original, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)handler != (object)original);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
