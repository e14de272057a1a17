namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDigitalLabelUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
