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
    public class servicesOpenUMLFeV6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private serviceCarryInOpenUMLFeV1 carryInField;
        
        private serviceCODOpenUMLFeV1 codField;
        
        private serviceCODDedicatedAccountOpenUMLFeV1 codDedicatedAccountField;
        
        private serviceCUDOpenUMLeFV1 cudField;
        
        private serviceDeclaredValueOpenUMLFeV1 declaredValueField;
        
        private serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDeliveryField;
        
        private serviceFlagOpenUMLF documentsInternationalField;
        
        private servicePalletOpenUMLFeV1 doxField;
        
        private serviceFlagOpenUMLF dpdExpressField;
        
        private serviceDPDFoodOpenUMLFeV1 dpdFoodField;
        
        private serviceDpdPickupOpenUMLFeV1 dpdPickupField;
        
        private serviceDutyOpenUMLeFV2 dutyField;
        
        private serviceGuaranteeOpenUMLFeV1 guaranteeField;
        
        private serviceInPersOpenUMLFeV1 inPersField;
        
        private servicePalletOpenUMLFeV1 palletField;
        
        private servicePrivPersOpenUMLFeV1 privPersField;
        
        private serviceRODOpenUMLFeV1 rodField;
        
        private serviceSelfColOpenUMLFeV1 selfColField;
        
        private serviceTiresOpenUMLFeV1 tiresField;
        
        private serviceTiresExportOpenUMLFeV1 tiresExportField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public serviceCarryInOpenUMLFeV1 carryIn {
            get {
                return this.carryInField;
            }
            set {
                this.carryInField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(791823907 ^ 1833756739 ^ 1115602212));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public serviceCODOpenUMLFeV1 cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1275718108 ^ 1275722378));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public serviceCODDedicatedAccountOpenUMLFeV1 codDedicatedAccount {
            get {
                return this.codDedicatedAccountField;
            }
            set {
                this.codDedicatedAccountField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-409672566 ^ -409667606));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public serviceCUDOpenUMLeFV1 cud {
            get {
                return this.cudField;
            }
            set {
                this.cudField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1628801925 ^ 1628805135));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public serviceDeclaredValueOpenUMLFeV1 declaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(417184003 ^ 571702042 ^ 986632589));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDelivery {
            get {
                return this.dedicatedDeliveryField;
            }
            set {
                this.dedicatedDeliveryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(459880063 ^ -1031372178 ^ -638605405));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public serviceFlagOpenUMLF documentsInternational {
            get {
                return this.documentsInternationalField;
            }
            set {
                this.documentsInternationalField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(528209127 << 1 ^ 1056422458));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public servicePalletOpenUMLFeV1 dox {
            get {
                return this.doxField;
            }
            set {
                this.doxField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1298515210 ^ -1298518318));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public serviceFlagOpenUMLF dpdExpress {
            get {
                return this.dpdExpressField;
            }
            set {
                this.dpdExpressField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-100105691 ^ -100100597));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public serviceDPDFoodOpenUMLFeV1 dpdFood {
            get {
                return this.dpdFoodField;
            }
            set {
                this.dpdFoodField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1078138704 ^ -1078133514));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public serviceDpdPickupOpenUMLFeV1 dpdPickup {
            get {
                return this.dpdPickupField;
            }
            set {
                this.dpdPickupField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-264401646 ^ -264398476));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public serviceDutyOpenUMLeFV2 duty {
            get {
                return this.dutyField;
            }
            set {
                this.dutyField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1194573506 ^ 1194568382));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public serviceGuaranteeOpenUMLFeV1 guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(716613644 ^ 716618884));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public serviceInPersOpenUMLFeV1 inPers {
            get {
                return this.inPersField;
            }
            set {
                this.inPersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(225658158 ^ 2069291821 ^ 1982182045));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public servicePalletOpenUMLFeV1 pallet {
            get {
                return this.palletField;
            }
            set {
                this.palletField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1222429179 ^ 1701849951 ^ 766309898));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public servicePrivPersOpenUMLFeV1 privPers {
            get {
                return this.privPersField;
            }
            set {
                this.privPersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1797413859 << 5 ^ 1682663646));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public serviceRODOpenUMLFeV1 rod {
            get {
                return this.rodField;
            }
            set {
                this.rodField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1027004027 ^ -1026998953));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public serviceSelfColOpenUMLFeV1 selfCol {
            get {
                return this.selfColField;
            }
            set {
                this.selfColField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-460684291 ^ -460679391));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public serviceTiresOpenUMLFeV1 tires {
            get {
                return this.tiresField;
            }
            set {
                this.tiresField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1957660549 + -2105386543) ^ 231917218));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public serviceTiresExportOpenUMLFeV1 tiresExport {
            get {
                return this.tiresExportField;
            }
            set {
                this.tiresExportField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062859441 >> 1 ^ -1031424677));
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
