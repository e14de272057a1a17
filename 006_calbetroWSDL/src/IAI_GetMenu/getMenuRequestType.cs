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
    public class getMenuRequestType : object, System.ComponentModel.INotifyPropertyChanged {

        private authenticateType authenticateField;

        private getMenuParamsType paramsField;

        private settingsType settingsField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        public authenticateType authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
                this.RaisePropertyChanged("authenticate");
            }
        }

        public getMenuParamsType @params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
                this.RaisePropertyChanged("params");
            }
        }

        public settingsType settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
                this.RaisePropertyChanged("settings");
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
