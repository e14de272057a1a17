namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceGuaranteeOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private serviceGuaranteeTypeEnumOpenUMLFeV1 typeField;
        
        private bool typeFieldSpecified;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public serviceGuaranteeTypeEnumOpenUMLFeV1 type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
                this.RaisePropertyChanged("typeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
