namespace calbetro.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productAuctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIdField;

        private bool auctionIdFieldSpecified;

        private int auctionSiteIdField;

        private bool auctionSiteIdFieldSpecified;

        private string auctionPricesConfigField;

        private auctionPriceConfigAutomatonDetailsType[] auctionPricesConfigAutomatonDetailsField;

        private auctionSize[] productAuctionsSizesField;

        /// <remarks/>
        public int auctionId {
            get {
                return this.auctionIdField;
            }
            set {
                this.auctionIdField = value;
                this.RaisePropertyChanged("auctionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionIdSpecified {
            get {
                return this.auctionIdFieldSpecified;
            }
            set {
                this.auctionIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionIdSpecified");
            }
        }
        
        /// <remarks/>
        public int auctionSiteId {
            get {
                return this.auctionSiteIdField;
            }
            set {
                this.auctionSiteIdField = value;
                this.RaisePropertyChanged("auctionSiteId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionSiteIdSpecified {
            get {
                return this.auctionSiteIdFieldSpecified;
            }
            set {
                this.auctionSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionSiteIdSpecified");
            }
        }
        
        /// <remarks/>
        public string auctionPricesConfig {
            get {
                return this.auctionPricesConfigField;
            }
            set {
                this.auctionPricesConfigField = value;
                this.RaisePropertyChanged("auctionPricesConfig");
            }
        }
        
        /// <remarks/>
        public auctionPriceConfigAutomatonDetailsType[] auctionPricesConfigAutomatonDetails {
            get {
                return this.auctionPricesConfigAutomatonDetailsField;
            }
            set {
                this.auctionPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("auctionPricesConfigAutomatonDetails");
            }
        }
        
        /// <remarks/>
        public auctionSize[] productAuctionsSizes {
            get {
                return this.productAuctionsSizesField;
            }
            set {
                this.productAuctionsSizesField = value;
                this.RaisePropertyChanged("productAuctionsSizes");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productAuctionPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIdField;

        private bool auctionIdFieldSpecified;

        private int auctionSiteIdField;

        private bool auctionSiteIdFieldSpecified;

        private string sizeIdField;

        private float auctionBuyNowPriceField;

        private bool auctionBuyNowPriceFieldSpecified;

        private float auctionMinimalPriceField;

        private bool auctionMinimalPriceFieldSpecified;

        private float auctionStartPriceField;

        private bool auctionStartPriceFieldSpecified;

        /// <remarks/>
        public int auctionId {
            get {
                return this.auctionIdField;
            }
            set {
                this.auctionIdField = value;
                this.RaisePropertyChanged("auctionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionIdSpecified {
            get {
                return this.auctionIdFieldSpecified;
            }
            set {
                this.auctionIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionIdSpecified");
            }
        }
        
        /// <remarks/>
        public int auctionSiteId {
            get {
                return this.auctionSiteIdField;
            }
            set {
                this.auctionSiteIdField = value;
                this.RaisePropertyChanged("auctionSiteId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionSiteIdSpecified {
            get {
                return this.auctionSiteIdFieldSpecified;
            }
            set {
                this.auctionSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionSiteIdSpecified");
            }
        }
        
        /// <remarks/>
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }
        
        /// <remarks/>
        public float auctionBuyNowPrice {
            get {
                return this.auctionBuyNowPriceField;
            }
            set {
                this.auctionBuyNowPriceField = value;
                this.RaisePropertyChanged("auctionBuyNowPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionBuyNowPriceSpecified {
            get {
                return this.auctionBuyNowPriceFieldSpecified;
            }
            set {
                this.auctionBuyNowPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionBuyNowPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float auctionMinimalPrice {
            get {
                return this.auctionMinimalPriceField;
            }
            set {
                this.auctionMinimalPriceField = value;
                this.RaisePropertyChanged("auctionMinimalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionMinimalPriceSpecified {
            get {
                return this.auctionMinimalPriceFieldSpecified;
            }
            set {
                this.auctionMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionMinimalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float auctionStartPrice {
            get {
                return this.auctionStartPriceField;
            }
            set {
                this.auctionStartPriceField = value;
                this.RaisePropertyChanged("auctionStartPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionStartPriceSpecified {
            get {
                return this.auctionStartPriceFieldSpecified;
            }
            set {
                this.auctionStartPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionStartPriceSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productPriceConfigAutomatonDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string priceAutomatonPriceNameField;

        private string priceAutomatonPriceSettingsField;

        private string priceAutomatonPriceTypeField;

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

        private float priceAutomatonDecimalRoundValueField;

        private bool priceAutomatonDecimalRoundValueFieldSpecified;

        /// <remarks/>
        public string priceAutomatonPriceName {
            get {
                return this.priceAutomatonPriceNameField;
            }
            set {
                this.priceAutomatonPriceNameField = value;
                this.RaisePropertyChanged("priceAutomatonPriceName");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceSettings {
            get {
                return this.priceAutomatonPriceSettingsField;
            }
            set {
                this.priceAutomatonPriceSettingsField = value;
                this.RaisePropertyChanged("priceAutomatonPriceSettings");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceType {
            get {
                return this.priceAutomatonPriceTypeField;
            }
            set {
                this.priceAutomatonPriceTypeField = value;
                this.RaisePropertyChanged("priceAutomatonPriceType");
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
        public float priceAutomatonDecimalRoundValue {
            get {
                return this.priceAutomatonDecimalRoundValueField;
            }
            set {
                this.priceAutomatonDecimalRoundValueField = value;
                this.RaisePropertyChanged("priceAutomatonDecimalRoundValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonDecimalRoundValueSpecified {
            get {
                return this.priceAutomatonDecimalRoundValueFieldSpecified;
            }
            set {
                this.priceAutomatonDecimalRoundValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonDecimalRoundValueSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productShopPriceComparisonSitePricesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;

        private bool priceComparisonSiteIdFieldSpecified;

        private float productPriceComparisonSitePercentDiffField;

        private bool productPriceComparisonSitePercentDiffFieldSpecified;

        private float productPriceComparisonSitePriceField;

        private bool productPriceComparisonSitePriceFieldSpecified;

        /// <remarks/>
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceComparisonSiteIdSpecified {
            get {
                return this.priceComparisonSiteIdFieldSpecified;
            }
            set {
                this.priceComparisonSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("priceComparisonSiteIdSpecified");
            }
        }
        
        /// <remarks/>
        public float productPriceComparisonSitePercentDiff {
            get {
                return this.productPriceComparisonSitePercentDiffField;
            }
            set {
                this.productPriceComparisonSitePercentDiffField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePercentDiff");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceComparisonSitePercentDiffSpecified {
            get {
                return this.productPriceComparisonSitePercentDiffFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePercentDiffFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePercentDiffSpecified");
            }
        }
        
        /// <remarks/>
        public float productPriceComparisonSitePrice {
            get {
                return this.productPriceComparisonSitePriceField;
            }
            set {
                this.productPriceComparisonSitePriceField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceComparisonSitePriceSpecified {
            get {
                return this.productPriceComparisonSitePriceFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePriceFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceSpecified");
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
