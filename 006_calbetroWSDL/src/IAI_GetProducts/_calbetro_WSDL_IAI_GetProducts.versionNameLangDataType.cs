using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace calbetro.WSDL.IAI_GetProducts {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class versionNameLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string versionNameField;
        
        /// <remarks/>
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
            }
        }
        
        /// <remarks/>
        public string versionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
                this.RaisePropertyChanged("versionName");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
