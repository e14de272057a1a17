namespace calbetro.WSDL.IAI_SetProducts {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.SoapType(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategory("code")]
    public class productPricesConfigAutomatonDetailType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private priceAutomatonPriceNameType priceAutomatonPriceNameField;
        
        private priceAutomatonPriceSettingsType priceAutomatonPriceSettingsField;
        
        private bool priceAutomatonPriceSettingsFieldSpecified;
        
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

        
        public priceAutomatonPriceNameType priceAutomatonPriceName {
            get {
                return this.priceAutomatonPriceNameField;
            }
            set {
                this.priceAutomatonPriceNameField = value;
                this.RaisePropertyChanged("priceAutomatonPriceName");
            }
        }
        
        public priceAutomatonPriceSettingsType priceAutomatonPriceSettings {
            get {
                return this.priceAutomatonPriceSettingsField;
            }
            set {
                this.priceAutomatonPriceSettingsField = value;
                this.RaisePropertyChanged("priceAutomatonPriceSettings");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonPriceSettingsSpecified {
            get {
                return this.priceAutomatonPriceSettingsFieldSpecified;
            }
            set {
                this.priceAutomatonPriceSettingsFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceSettingsSpecified");
            }
        }
        
        public priceAutomatonPriceTypeType priceAutomatonPriceType {
            get {
                return this.priceAutomatonPriceTypeField;
            }
            set {
                this.priceAutomatonPriceTypeField = value;
                this.RaisePropertyChanged("priceAutomatonPriceType");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonPriceTypeSpecified {
            get {
                return this.priceAutomatonPriceTypeFieldSpecified;
            }
            set {
                this.priceAutomatonPriceTypeFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceTypeSpecified");
            }
        }
        
        public float priceAutomatonPriceValue {
            get {
                return this.priceAutomatonPriceValueField;
            }
            set {
                this.priceAutomatonPriceValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceValue");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonPriceValueSpecified {
            get {
                return this.priceAutomatonPriceValueFieldSpecified;
            }
            set {
                this.priceAutomatonPriceValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceValueSpecified");
            }
        }
        
        public string priceAutomatonPriceCurrencyId {
            get {
                return this.priceAutomatonPriceCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceCurrencyId");
            }
        }
        
        public int priceAutomatonPriceShop {
            get {
                return this.priceAutomatonPriceShopField;
            }
            set {
                this.priceAutomatonPriceShopField = value;
                this.RaisePropertyChanged("priceAutomatonPriceShop");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonPriceShopSpecified {
            get {
                return this.priceAutomatonPriceShopFieldSpecified;
            }
            set {
                this.priceAutomatonPriceShopFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceShopSpecified");
            }
        }
        
        public float priceAutomatonMarginCurrencyValue {
            get {
                return this.priceAutomatonMarginCurrencyValueField;
            }
            set {
                this.priceAutomatonMarginCurrencyValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValue");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonMarginCurrencyValueSpecified {
            get {
                return this.priceAutomatonMarginCurrencyValueFieldSpecified;
            }
            set {
                this.priceAutomatonMarginCurrencyValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValueSpecified");
            }
        }
        
        public string priceAutomatonMarginCurrencyId {
            get {
                return this.priceAutomatonMarginCurrencyIdField;
            }
            set {
                this.priceAutomatonMarginCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyId");
            }
        }
        
        public float priceAutomatonMarginPercentValue {
            get {
                return this.priceAutomatonMarginPercentValueField;
            }
            set {
                this.priceAutomatonMarginPercentValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValue");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonMarginPercentValueSpecified {
            get {
                return this.priceAutomatonMarginPercentValueFieldSpecified;
            }
            set {
                this.priceAutomatonMarginPercentValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValueSpecified");
            }
        }
        
        public float priceAutomatonPricePercentMinimalValue {
            get {
                return this.priceAutomatonPricePercentMinimalValueField;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValue");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonPricePercentMinimalValueSpecified {
            get {
                return this.priceAutomatonPricePercentMinimalValueFieldSpecified;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValueSpecified");
            }
        }
        
        public string priceAutomatonPricePercentMinimalCurrencyId {
            get {
                return this.priceAutomatonPricePercentMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPricePercentMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalCurrencyId");
            }
        }
        
        public float priceAutomatonPriceMinimalValue {
            get {
                return this.priceAutomatonPriceMinimalValueField;
            }
            set {
                this.priceAutomatonPriceMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValue");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceAutomatonPriceMinimalValueSpecified {
            get {
                return this.priceAutomatonPriceMinimalValueFieldSpecified;
            }
            set {
                this.priceAutomatonPriceMinimalValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValueSpecified");
            }
        }
        
        public string priceAutomatonPriceMinimalCurrencyId {
            get {
                return this.priceAutomatonPriceMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalCurrencyId");
            }
        }
        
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

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    [System.Xml.Serialization.SoapType(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategory("code")]
    public class shopPriceComparerPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;
        
        private bool priceComparisonSiteIdFieldSpecified;
        
        private float productPriceComparisonSitePriceField;
        
        private bool productPriceComparisonSitePriceFieldSpecified;
        
        private float productPriceComparisonSitePriceNetField;
        
        private bool productPriceComparisonSitePriceNetFieldSpecified;
        
        private float productPriceComparisonSitePercentDiffField;
        
        private bool productPriceComparisonSitePercentDiffFieldSpecified;
        
        private priceRoundModeType priceRoundModeField;
        
        private bool priceRoundModeFieldSpecified;

        
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceComparisonSiteIdSpecified {
            get {
                return this.priceComparisonSiteIdFieldSpecified;
            }
            set {
                this.priceComparisonSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("priceComparisonSiteIdSpecified");
            }
        }
        
        public float productPriceComparisonSitePrice {
            get {
                return this.productPriceComparisonSitePriceField;
            }
            set {
                this.productPriceComparisonSitePriceField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool productPriceComparisonSitePriceSpecified {
            get {
                return this.productPriceComparisonSitePriceFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePriceFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceSpecified");
            }
        }
        
        public float productPriceComparisonSitePriceNet {
            get {
                return this.productPriceComparisonSitePriceNetField;
            }
            set {
                this.productPriceComparisonSitePriceNetField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool productPriceComparisonSitePriceNetSpecified {
            get {
                return this.productPriceComparisonSitePriceNetFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceNetSpecified");
            }
        }
        
        public float productPriceComparisonSitePercentDiff {
            get {
                return this.productPriceComparisonSitePercentDiffField;
            }
            set {
                this.productPriceComparisonSitePercentDiffField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePercentDiff");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool productPriceComparisonSitePercentDiffSpecified {
            get {
                return this.productPriceComparisonSitePercentDiffFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePercentDiffFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePercentDiffSpecified");
            }
        }
        
        public priceRoundModeType priceRoundMode {
            get {
                return this.priceRoundModeField;
            }
            set {
                this.priceRoundModeField = value;
                this.RaisePropertyChanged("priceRoundMode");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool priceRoundModeSpecified {
            get {
                return this.priceRoundModeFieldSpecified;
            }
            set {
                this.priceRoundModeFieldSpecified = value;
                this.RaisePropertyChanged("priceRoundModeSpecified");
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.SoapType(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategory("code")]
    public class productAuctionsPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIdField;
        
        private bool auctionIdFieldSpecified;
        
        private float auctionPriceField;
        
        private bool auctionPriceFieldSpecified;
        
        private int auctionSiteIdField;
        
        private bool auctionSiteIdFieldSpecified;
        
        private string sizeIdField;
        
        private float auctionStartPriceField;
        
        private bool auctionStartPriceFieldSpecified;
        
        private float auctionStartPriceNetField;
        
        private bool auctionStartPriceNetFieldSpecified;
        
        private float auctionBuyNowPriceField;
        
        private bool auctionBuyNowPriceFieldSpecified;
        
        private float auctionBuyNowPriceNetField;
        
        private bool auctionBuyNowPriceNetFieldSpecified;
        
        private float auctionMinimalPriceField;
        
        private bool auctionMinimalPriceFieldSpecified;
        
        private float auctionMinimalPriceNetField;
        
        private bool auctionMinimalPriceNetFieldSpecified;
        
        private string currencyIdField;
        
        private string productSizeCodeExternalField;
        
        private string sizePanelNameField;

        
        public int auctionId {
            get {
                return this.auctionIdField;
            }
            set {
                this.auctionIdField = value;
                this.RaisePropertyChanged("auctionId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionIdSpecified {
            get {
                return this.auctionIdFieldSpecified;
            }
            set {
                this.auctionIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionIdSpecified");
            }
        }
        
        public float auctionPrice {
            get {
                return this.auctionPriceField;
            }
            set {
                this.auctionPriceField = value;
                this.RaisePropertyChanged("auctionPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionPriceSpecified {
            get {
                return this.auctionPriceFieldSpecified;
            }
            set {
                this.auctionPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionPriceSpecified");
            }
        }
        
        public int auctionSiteId {
            get {
                return this.auctionSiteIdField;
            }
            set {
                this.auctionSiteIdField = value;
                this.RaisePropertyChanged("auctionSiteId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionSiteIdSpecified {
            get {
                return this.auctionSiteIdFieldSpecified;
            }
            set {
                this.auctionSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionSiteIdSpecified");
            }
        }
        
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }
        
        public float auctionStartPrice {
            get {
                return this.auctionStartPriceField;
            }
            set {
                this.auctionStartPriceField = value;
                this.RaisePropertyChanged("auctionStartPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionStartPriceSpecified {
            get {
                return this.auctionStartPriceFieldSpecified;
            }
            set {
                this.auctionStartPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionStartPriceSpecified");
            }
        }
        
        public float auctionStartPriceNet {
            get {
                return this.auctionStartPriceNetField;
            }
            set {
                this.auctionStartPriceNetField = value;
                this.RaisePropertyChanged("auctionStartPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionStartPriceNetSpecified {
            get {
                return this.auctionStartPriceNetFieldSpecified;
            }
            set {
                this.auctionStartPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("auctionStartPriceNetSpecified");
            }
        }
        
        public float auctionBuyNowPrice {
            get {
                return this.auctionBuyNowPriceField;
            }
            set {
                this.auctionBuyNowPriceField = value;
                this.RaisePropertyChanged("auctionBuyNowPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionBuyNowPriceSpecified {
            get {
                return this.auctionBuyNowPriceFieldSpecified;
            }
            set {
                this.auctionBuyNowPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionBuyNowPriceSpecified");
            }
        }
        
        public float auctionBuyNowPriceNet {
            get {
                return this.auctionBuyNowPriceNetField;
            }
            set {
                this.auctionBuyNowPriceNetField = value;
                this.RaisePropertyChanged("auctionBuyNowPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionBuyNowPriceNetSpecified {
            get {
                return this.auctionBuyNowPriceNetFieldSpecified;
            }
            set {
                this.auctionBuyNowPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("auctionBuyNowPriceNetSpecified");
            }
        }
        
        public float auctionMinimalPrice {
            get {
                return this.auctionMinimalPriceField;
            }
            set {
                this.auctionMinimalPriceField = value;
                this.RaisePropertyChanged("auctionMinimalPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionMinimalPriceSpecified {
            get {
                return this.auctionMinimalPriceFieldSpecified;
            }
            set {
                this.auctionMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionMinimalPriceSpecified");
            }
        }
        
        public float auctionMinimalPriceNet {
            get {
                return this.auctionMinimalPriceNetField;
            }
            set {
                this.auctionMinimalPriceNetField = value;
                this.RaisePropertyChanged("auctionMinimalPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool auctionMinimalPriceNetSpecified {
            get {
                return this.auctionMinimalPriceNetFieldSpecified;
            }
            set {
                this.auctionMinimalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("auctionMinimalPriceNetSpecified");
            }
        }
        
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged("currencyId");
            }
        }
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }
        
        public string sizePanelName {
            get {
                return this.sizePanelNameField;
            }
            set {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged("sizePanelName");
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
