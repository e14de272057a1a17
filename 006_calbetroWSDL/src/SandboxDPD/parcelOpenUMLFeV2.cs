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
    public class parcelOpenUMLFeV2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceField;
        
        private string weightField;
        
        private string sizeXField;
        
        private string sizeYField;
        
        private string sizeZField;
        
        private string contentField;
        
        private string customerData1Field;
        
        private string customerData2Field;
        
        private string customerData3Field;
        
        private string waybillField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-643863157)) ^ 643865605));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062859441 >> 1 ^ -1031425233));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string sizeX {
            get {
                return this.sizeXField;
            }
            set {
                this.sizeXField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-409672566 ^ -409668078));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string sizeY {
            get {
                return this.sizeYField;
            }
            set {
                this.sizeYField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-564832181 ^ -564835603));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string sizeZ {
            get {
                return this.sizeZField;
            }
            set {
                this.sizeZField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1883704424 ^ 1883709148));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-862197890 ^ -862194244));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string customerData1 {
            get {
                return this.customerData1Field;
            }
            set {
                this.customerData1Field = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1845463314 ^ 1845468102));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string customerData2 {
            get {
                return this.customerData2Field;
            }
            set {
                this.customerData2Field = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1440559376 ^ 1440556002));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string customerData3 {
            get {
                return this.customerData3Field;
            }
            set {
                this.customerData3Field = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(791823907 ^ 1833756739 ^ 1115602288));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string waybill {
            get {
                return this.waybillField;
            }
            set {
                this.waybillField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2074372386 << 3 ^ -584890482));
            }
        }
        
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
