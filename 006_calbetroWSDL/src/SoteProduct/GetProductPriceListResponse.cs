namespace calbetro.WSDL.SoteProduct {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class GetProductPriceListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string product_idField;
        
        private string currency_idField;
        
        private string tax_idField;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        private double old_priceField;
        
        private bool old_priceFieldSpecified;
        
        private double wholesale_a_nettoField;
        
        private bool wholesale_a_nettoFieldSpecified;
        
        private double wholesale_b_nettoField;
        
        private bool wholesale_b_nettoFieldSpecified;
        
        private double wholesale_c_nettoField;
        
        private bool wholesale_c_nettoFieldSpecified;
        
        private double price_bruttoField;
        
        private bool price_bruttoFieldSpecified;
        
        private double old_price_bruttoField;
        
        private bool old_price_bruttoFieldSpecified;
        
        private double wholesale_a_bruttoField;
        
        private bool wholesale_a_bruttoFieldSpecified;
        
        private double wholesale_b_bruttoField;
        
        private bool wholesale_b_bruttoFieldSpecified;
        
        private double wholesale_c_bruttoField;
        
        private bool wholesale_c_bruttoFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1599092394 ^ -1599092380));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1957240084 >> 6 ^ 30582638));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string tax_id {
            get {
                return this.tax_idField;
            }
            set {
                this.tax_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1563923917)) ^ 1563924217));
            }
        }
        
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1727398052 ^ 1727398880));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-971181141 ^ -971181831));
            }
        }
        
        public double old_price {
            get {
                return this.old_priceField;
            }
            set {
                this.old_priceField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1173944445 ^ 1173945103));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool old_priceSpecified {
            get {
                return this.old_priceFieldSpecified;
            }
            set {
                this.old_priceFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1957240084 >> 6 ^ 30582780));
            }
        }
        
        public double wholesale_a_netto {
            get {
                return this.wholesale_a_nettoField;
            }
            set {
                this.wholesale_a_nettoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-739820345 ^ -739819657));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_a_nettoSpecified {
            get {
                return this.wholesale_a_nettoFieldSpecified;
            }
            set {
                this.wholesale_a_nettoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1685427016 ^ 1685426334));
            }
        }
        
        public double wholesale_b_netto {
            get {
                return this.wholesale_b_nettoField;
            }
            set {
                this.wholesale_b_nettoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-818112360 ^ -818111338));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_b_nettoSpecified {
            get {
                return this.wholesale_b_nettoFieldSpecified;
            }
            set {
                this.wholesale_b_nettoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(804526533 ^ 804527601));
            }
        }
        
        public double wholesale_c_netto {
            get {
                return this.wholesale_c_nettoField;
            }
            set {
                this.wholesale_c_nettoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1123737581 ^ -1123736449));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_c_nettoSpecified {
            get {
                return this.wholesale_c_nettoFieldSpecified;
            }
            set {
                this.wholesale_c_nettoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409307666 << 6 ^ -1376494));
            }
        }
        
        public double price_brutto {
            get {
                return this.price_bruttoField;
            }
            set {
                this.price_bruttoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(875358108 ^ 875357014));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool price_bruttoSpecified {
            get {
                return this.price_bruttoFieldSpecified;
            }
            set {
                this.price_bruttoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2077301918 >> 4 ^ 129832239));
            }
        }
        
        public double old_price_brutto {
            get {
                return this.old_price_bruttoField;
            }
            set {
                this.old_price_bruttoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(457831819 ^ 457830559));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool old_price_bruttoSpecified {
            get {
                return this.old_price_bruttoFieldSpecified;
            }
            set {
                this.old_price_bruttoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-319787621 ^ -319788893));
            }
        }
        
        public double wholesale_a_brutto {
            get {
                return this.wholesale_a_bruttoField;
            }
            set {
                this.wholesale_a_bruttoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-190326275 ^ 190325612));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_a_bruttoSpecified {
            get {
                return this.wholesale_a_bruttoFieldSpecified;
            }
            set {
                this.wholesale_a_bruttoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1250797024 ^ 1250795638));
            }
        }
        
        public double wholesale_b_brutto {
            get {
                return this.wholesale_b_bruttoField;
            }
            set {
                this.wholesale_b_bruttoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-971181141 ^ -971180421));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_b_bruttoSpecified {
            get {
                return this.wholesale_b_bruttoFieldSpecified;
            }
            set {
                this.wholesale_b_bruttoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1519920925 ^ -1519919846));
            }
        }
        
        public double wholesale_c_brutto {
            get {
                return this.wholesale_c_bruttoField;
            }
            set {
                this.wholesale_c_bruttoField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1957240084 >> 6 ^ 30581318));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_c_bruttoSpecified {
            get {
                return this.wholesale_c_bruttoFieldSpecified;
            }
            set {
                this.wholesale_c_bruttoFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1563923917)) ^ 1563923351));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                do {
                    propertyChanged = handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, tmp, propertyChanged);
                }
                    while ((object)handler != (object)propertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                do {
                    propertyChanged = handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, tmp, propertyChanged);
                }
                    while ((object)handler != (object)propertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
