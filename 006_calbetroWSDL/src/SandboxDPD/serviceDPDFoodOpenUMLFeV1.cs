namespace calbetro.WSDL.SandboxDPD {
    using System.Diagnostics;
    using System.Threading;
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://dpdservices.dpd.com.pl/")]
    public class serviceDPDFoodOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, original);
                }
                    while ((object)current != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, original);
                }
                    while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
