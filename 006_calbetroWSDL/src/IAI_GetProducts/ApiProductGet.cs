namespace calbetro.WSDL.IAI_GetProducts {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class requestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private authenticateType authenticateField;
        
        private paramsType paramsField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public authenticateType authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1182507481 ^ 1182504257));
            }
        }
        
        public paramsType @params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(270425211 ^ 270428367));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class authenticateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string userLoginField;
        
        private string authenticateKeyField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public string userLogin {
            get {
                return this.userLoginField;
            }
            set {
                this.userLoginField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-675862464 << 1 ^ -1351719868));
            }
        }
        
        public string authenticateKey {
            get {
                return this.authenticateKeyField;
            }
            set {
                this.authenticateKeyField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1606553555 ^ 1606564617));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class minQuantityPerOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float minQuantityPerOrderRetailField;
        
        private bool minQuantityPerOrderRetailFieldSpecified;
        
        private float minQuantityPerOrderWholesaleField;
        
        private bool minQuantityPerOrderWholesaleFieldSpecified;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public float minQuantityPerOrderRetail {
            get {
                return this.minQuantityPerOrderRetailField;
            }
            set {
                this.minQuantityPerOrderRetailField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2081493350 << 2 ^ 263946948));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool minQuantityPerOrderRetailSpecified {
            get {
                return this.minQuantityPerOrderRetailFieldSpecified;
            }
            set {
                this.minQuantityPerOrderRetailFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2036730594 ^ -2036740612));
            }
        }
        
        public float minQuantityPerOrderWholesale {
            get {
                return this.minQuantityPerOrderWholesaleField;
            }
            set {
                this.minQuantityPerOrderWholesaleField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-44426294 ^ -44424480));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool minQuantityPerOrderWholesaleSpecified {
            get {
                return this.minQuantityPerOrderWholesaleFieldSpecified;
            }
            set {
                this.minQuantityPerOrderWholesaleFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1717843154 ^ -1717833144));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class standardUnitType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string contextValueField;
        
        private float standardUnitValueField;
        
        private int converterUnitValueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public string contextValue {
            get {
                return this.contextValueField;
            }
            set {
                this.contextValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1065535245 ^ -1065549497));
            }
        }
        
        public float standardUnitValue {
            get {
                return this.standardUnitValueField;
            }
            set {
                this.standardUnitValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1123737581 ^ -1123739197));
            }
        }
        
        public int converterUnitValue {
            get {
                return this.converterUnitValueField;
            }
            set {
                this.converterUnitValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1173944445 ^ 1173930379));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productServicesDescriptionDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string shopIdField;
        
        private string serviceIdField;
        
        private string productNameField;
        
        private string productDescriptionField;
        
        private string productLongDescriptionField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public string shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-781815767)) ^ 781826453));
            }
        }
        
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2023939120 << 1 ^ 247072814));
            }
        }
        
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(570432271 ^ 570444413));
            }
        }
        
        public string productDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1685774919 + 1480621802) ^ -205175727));
            }
        }
        
        public string productLongDescription {
            get {
                return this.productLongDescriptionField;
            }
            set {
                this.productLongDescriptionField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1534115566 + 877028378) ^ -1883804586));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
