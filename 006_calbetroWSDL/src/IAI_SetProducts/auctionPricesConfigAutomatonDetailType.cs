namespace calbetro.WSDL.IAI_SetProducts {
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class auctionPricesConfigAutomatonDetailType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private auctionPriceAutomatonPriceNameType auctionPriceAutomatonPriceNameField;
        
        private auctionPriceAutomatonPriceSettingsType auctionPriceAutomatonPriceSettingsField;
        
        private bool auctionPriceAutomatonPriceSettingsFieldSpecified;
        
        private priceAutomatonPriceTypeType priceAutomatonPriceTypeField;
        
        private bool priceAutomatonPriceTypeFieldSpecified;
        
        private float priceAutomatonPriceValueField;
        
        private bool priceAutomatonPriceValueFieldSpecified;
        
        private string priceAutomatonPriceCurrencyIdField;
        
        private int priceAutomatonPriceShopField;
        
        private bool priceAutomatonPriceShopFieldSpecified;
        
        private float priceAutomatonMarginCurrencyValueField;
        
        private bool priceAutomatonMarginCurrencyValueFieldSpecified;
        
        private string priceAutomatonMarginCurrencyIdField;
        
        private float priceAutomatonMarginPercentValueField;
        
        private bool priceAutomatonMarginPercentValueFieldSpecified;

        private float priceAutomatonPricePercentMinimalValueField;
        
        private bool priceAutomatonPricePercentMinimalValueFieldSpecified;
        
        private string priceAutomatonPricePercentMinimalCurrencyIdField;
        
        private float priceAutomatonPriceMinimalValueField;
        
        private bool priceAutomatonPriceMinimalValueFieldSpecified;
        
        private string priceAutomatonPriceMinimalCurrencyIdField;
        
        private string priceAutomatonDecimalRoundValueField;
        
        /// <remarks/>
        public auctionPriceAutomatonPriceNameType auctionPriceAutomatonPriceName {
            get {
                return this.auctionPriceAutomatonPriceNameField;
            }
            set {
                this.auctionPriceAutomatonPriceNameField = value;
                this.RaisePropertyChanged("auctionPriceAutomatonPriceName");
            }
        }

        /// <remarks/>
        public auctionPriceAutomatonPriceSettingsType auctionPriceAutomatonPriceSettings {
            get {
                return this.auctionPriceAutomatonPriceSettingsField;
            }
            set {
                this.auctionPriceAutomatonPriceSettingsField = value;
                this.RaisePropertyChanged("auctionPriceAutomatonPriceSettings");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionPriceAutomatonPriceSettingsSpecified {
            get {
                return this.auctionPriceAutomatonPriceSettingsFieldSpecified;
            }
            set {
                this.auctionPriceAutomatonPriceSettingsFieldSpecified = value;
                this.RaisePropertyChanged("auctionPriceAutomatonPriceSettingsSpecified");
            }
        }
        
        /// <remarks/>
        public priceAutomatonPriceTypeType priceAutomatonPriceType {
            get {
                return this.priceAutomatonPriceTypeField;
            }
            set {
                this.priceAutomatonPriceTypeField = value;
                this.RaisePropertyChanged("priceAutomatonPriceType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceTypeSpecified {
            get {
                return this.priceAutomatonPriceTypeFieldSpecified;
            }
            set {
                this.priceAutomatonPriceTypeFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceTypeSpecified");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonPriceValue {
            get {
                return this.priceAutomatonPriceValueField;
            }
            set {
                this.priceAutomatonPriceValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceValueSpecified {
            get {
                return this.priceAutomatonPriceValueFieldSpecified;
            }
            set {
                this.priceAutomatonPriceValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceCurrencyId {
            get {
                return this.priceAutomatonPriceCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceCurrencyId");
            }
        }
        
        /// <remarks/>
        public int priceAutomatonPriceShop {
            get {
                return this.priceAutomatonPriceShopField;
            }
            set {
                this.priceAutomatonPriceShopField = value;
                this.RaisePropertyChanged("priceAutomatonPriceShop");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceShopSpecified {
            get {
                return this.priceAutomatonPriceShopFieldSpecified;
            }
            set {
                this.priceAutomatonPriceShopFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceShopSpecified");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonMarginCurrencyValue {
            get {
                return this.priceAutomatonMarginCurrencyValueField;
            }
            set {
                this.priceAutomatonMarginCurrencyValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonMarginCurrencyValueSpecified {
            get {
                return this.priceAutomatonMarginCurrencyValueFieldSpecified;
            }
            set {
                this.priceAutomatonMarginCurrencyValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonMarginCurrencyId {
            get {
                return this.priceAutomatonMarginCurrencyIdField;
            }
            set {
                this.priceAutomatonMarginCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyId");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonMarginPercentValue {
            get {
                return this.priceAutomatonMarginPercentValueField;
            }
            set {
                this.priceAutomatonMarginPercentValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonMarginPercentValueSpecified {
            get {
                return this.priceAutomatonMarginPercentValueFieldSpecified;
            }
            set {
                this.priceAutomatonMarginPercentValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValueSpecified");
            }
        }

        /// <remarks/>
        public float priceAutomatonPricePercentMinimalValue {
            get {
                return this.priceAutomatonPricePercentMinimalValueField;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPricePercentMinimalValueSpecified {
            get {
                return this.priceAutomatonPricePercentMinimalValueFieldSpecified;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPricePercentMinimalCurrencyId {
            get {
                return this.priceAutomatonPricePercentMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPricePercentMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalCurrencyId");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonPriceMinimalValue {
            get {
                return this.priceAutomatonPriceMinimalValueField;
            }
            set {
                this.priceAutomatonPriceMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceMinimalValueSpecified {
            get {
                return this.priceAutomatonPriceMinimalValueFieldSpecified;
            }
            set {
                this.priceAutomatonPriceMinimalValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceMinimalCurrencyId {
            get {
                return this.priceAutomatonPriceMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalCurrencyId");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonDecimalRoundValue {
            get {
                return this.priceAutomatonDecimalRoundValueField;
            }
            set {
                this.priceAutomatonDecimalRoundValueField = value;
                this.RaisePropertyChanged("priceAutomatonDecimalRoundValue");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
