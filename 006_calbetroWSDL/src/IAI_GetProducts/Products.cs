namespace calbetro.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productShopSizeAttributesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productPromoRetailPriceField;
        
        private bool productPromoRetailPriceFieldSpecified;
        
        private float productWholesalePriceField;
        
        private bool productWholesalePriceFieldSpecified;
        
        private float productPromoWholesalePriceField;
        
        private bool productPromoWholesalePriceFieldSpecified;
        
        private float productMinimalPriceField;
        
        private bool productMinimalPriceFieldSpecified;
        
        private float productAutomaticCalculationPriceField;
        
        private bool productAutomaticCalculationPriceFieldSpecified;
        
        private float productSuggestedPriceField;
        
        private bool productSuggestedPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceField;
        
        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        /// <remarks/>
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public string sizePanelName {
            get {
                return this.sizePanelNameField;
            }
            set {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productRetailPrice {
            get {
                return this.productRetailPriceField;
            }
            set {
                this.productRetailPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRetailPriceSpecified {
            get {
                return this.productRetailPriceFieldSpecified;
            }
            set {
                this.productRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productPromoRetailPrice {
            get {
                return this.productPromoRetailPriceField;
            }
            set {
                this.productPromoRetailPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoRetailPriceSpecified {
            get {
                return this.productPromoRetailPriceFieldSpecified;
            }
            set {
                this.productPromoRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productWholesalePrice {
            get {
                return this.productWholesalePriceField;
            }
            set {
                this.productWholesalePriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWholesalePriceSpecified {
            get {
                return this.productWholesalePriceFieldSpecified;
            }
            set {
                this.productWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productPromoWholesalePrice {
            get {
                return this.productPromoWholesalePriceField;
            }
            set {
                this.productPromoWholesalePriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoWholesalePriceSpecified {
            get {
                return this.productPromoWholesalePriceFieldSpecified;
            }
            set {
                this.productPromoWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productMinimalPrice {
            get {
                return this.productMinimalPriceField;
            }
            set {
                this.productMinimalPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMinimalPriceSpecified {
            get {
                return this.productMinimalPriceFieldSpecified;
            }
            set {
                this.productMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productAutomaticCalculationPrice {
            get {
                return this.productAutomaticCalculationPriceField;
            }
            set {
                this.productAutomaticCalculationPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAutomaticCalculationPriceSpecified {
            get {
                return this.productAutomaticCalculationPriceFieldSpecified;
            }
            set {
                this.productAutomaticCalculationPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productSuggestedPrice {
            get {
                return this.productSuggestedPriceField;
            }
            set {
                this.productSuggestedPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSuggestedPriceSpecified {
            get {
                return this.productSuggestedPriceFieldSpecified;
            }
            set {
                this.productSuggestedPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughRetailPrice {
            get {
                return this.productStrikethroughRetailPriceField;
            }
            set {
                this.productStrikethroughRetailPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughRetailPriceSpecified {
            get {
                return this.productStrikethroughRetailPriceFieldSpecified;
            }
            set {
                this.productStrikethroughRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughWholesalePrice {
            get {
                return this.productStrikethroughWholesalePriceField;
            }
            set {
                this.productStrikethroughWholesalePriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughWholesalePriceSpecified {
            get {
                return this.productStrikethroughWholesalePriceFieldSpecified;
            }
            set {
                this.productStrikethroughWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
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
namespace calbetro.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productShopAttributesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private productShopSizeAttributesType[] productShopSizesAttributesField;
        
        private productShopPriceComparisonSitePricesType[] productShopPriceComparisonSitesPricesField;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productPromoRetailPriceField;
        
        private bool productPromoRetailPriceFieldSpecified;
        
        private float productWholesalePriceField;
        
        private bool productWholesalePriceFieldSpecified;
        
        private float productPromoWholesalePriceField;
        
        private bool productPromoWholesalePriceFieldSpecified;
        
        private float productMinimalPriceField;
        
        private bool productMinimalPriceFieldSpecified;
        
        private float productAutomaticCalculationPriceField;
        
        private bool productAutomaticCalculationPriceFieldSpecified;
        
        private string productPricesConfigField;
        
        private string currencyIdField;
        
        private float productSuggestedPriceField;
        
        private bool productSuggestedPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceField;
        
        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        private int productConfigPricesDefaultShopField;
        
        private bool productConfigPricesDefaultShopFieldSpecified;
        
        private float productMarginRetailFromAvaragePricesField;
        
        private bool productMarginRetailFromAvaragePricesFieldSpecified;
        
        private float productMarginWholesaleFromAvaragePricesField;
        
        private bool productMarginWholesaleFromAvaragePricesFieldSpecified;
        
        private productPriceConfigAutomatonDetailsType[] productPricesConfigAutomatonDetailsField;
        
        private productAuctionPriceType[] productAuctionsPricesField;
        
        private productAuctionType[] productAuctionsField;
        
        private productShopPriceComparisonSiteType[] productShopPriceComparisonSitesField;
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified {
            get {
                return this.shopIdFieldSpecified;
            }
            set {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public productShopSizeAttributesType[] productShopSizesAttributes {
            get {
                return this.productShopSizesAttributesField;
            }
            set {
                this.productShopSizesAttributesField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public productShopPriceComparisonSitePricesType[] productShopPriceComparisonSitesPrices {
            get {
                return this.productShopPriceComparisonSitesPricesField;
            }
            set {
                this.productShopPriceComparisonSitesPricesField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productRetailPrice {
            get {
                return this.productRetailPriceField;
            }
            set {
                this.productRetailPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRetailPriceSpecified {
            get {
                return this.productRetailPriceFieldSpecified;
            }
            set {
                this.productRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productPromoRetailPrice {
            get {
                return this.productPromoRetailPriceField;
            }
            set {
                this.productPromoRetailPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoRetailPriceSpecified {
            get {
                return this.productPromoRetailPriceFieldSpecified;
            }
            set {
                this.productPromoRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productWholesalePrice {
            get {
                return this.productWholesalePriceField;
            }
            set {
                this.productWholesalePriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWholesalePriceSpecified {
            get {
                return this.productWholesalePriceFieldSpecified;
            }
            set {
                this.productWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productPromoWholesalePrice {
            get {
                return this.productPromoWholesalePriceField;
            }
            set {
                this.productPromoWholesalePriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoWholesalePriceSpecified {
            get {
                return this.productPromoWholesalePriceFieldSpecified;
            }
            set {
                this.productPromoWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productMinimalPrice {
            get {
                return this.productMinimalPriceField;
            }
            set {
                this.productMinimalPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMinimalPriceSpecified {
            get {
                return this.productMinimalPriceFieldSpecified;
            }
            set {
                this.productMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productAutomaticCalculationPrice {
            get {
                return this.productAutomaticCalculationPriceField;
            }
            set {
                this.productAutomaticCalculationPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAutomaticCalculationPriceSpecified {
            get {
                return this.productAutomaticCalculationPriceFieldSpecified;
            }
            set {
                this.productAutomaticCalculationPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public string productPricesConfig {
            get {
                return this.productPricesConfigField;
            }
            set {
                this.productPricesConfigField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productSuggestedPrice {
            get {
                return this.productSuggestedPriceField;
            }
            set {
                this.productSuggestedPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSuggestedPriceSpecified {
            get {
                return this.productSuggestedPriceFieldSpecified;
            }
            set {
                this.productSuggestedPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughRetailPrice {
            get {
                return this.productStrikethroughRetailPriceField;
            }
            set {
                this.productStrikethroughRetailPriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughRetailPriceSpecified {
            get {
                return this.productStrikethroughRetailPriceFieldSpecified;
            }
            set {
                this.productStrikethroughRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughWholesalePrice {
            get {
                return this.productStrikethroughWholesalePriceField;
            }
            set {
                this.productStrikethroughWholesalePriceField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughWholesalePriceSpecified {
            get {
                return this.productStrikethroughWholesalePriceFieldSpecified;
            }
            set {
                this.productStrikethroughWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public int productConfigPricesDefaultShop {
            get {
                return this.productConfigPricesDefaultShopField;
            }
            set {
                this.productConfigPricesDefaultShopField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productConfigPricesDefaultShopSpecified {
            get {
                return this.productConfigPricesDefaultShopFieldSpecified;
            }
            set {
                this.productConfigPricesDefaultShopFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productMarginRetailFromAvaragePrices {
            get {
                return this.productMarginRetailFromAvaragePricesField;
            }
            set {
                this.productMarginRetailFromAvaragePricesField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMarginRetailFromAvaragePricesSpecified {
            get {
                return this.productMarginRetailFromAvaragePricesFieldSpecified;
            }
            set {
                this.productMarginRetailFromAvaragePricesFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public float productMarginWholesaleFromAvaragePrices {
            get {
                return this.productMarginWholesaleFromAvaragePricesField;
            }
            set {
                this.productMarginWholesaleFromAvaragePricesField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMarginWholesaleFromAvaragePricesSpecified {
            get {
                return this.productMarginWholesaleFromAvaragePricesFieldSpecified;
            }
            set {
                this.productMarginWholesaleFromAvaragePricesFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public productPriceConfigAutomatonDetailsType[] productPricesConfigAutomatonDetails {
            get {
                return this.productPricesConfigAutomatonDetailsField;
            }
            set {
                this.productPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public productAuctionPriceType[] productAuctionsPrices {
            get {
                return this.productAuctionsPricesField;
            }
            set {
                this.productAuctionsPricesField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public productAuctionType[] productAuctions {
            get {
                return this.productAuctionsField;
            }
            set {
                this.productAuctionsField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public productShopPriceComparisonSiteType[] productShopPriceComparisonSites {
            get {
                return this.productShopPriceComparisonSitesField;
            }
            set {
                this.productShopPriceComparisonSitesField = value;
                this.RaisePropertyChanged("productId");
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
namespace calbetro.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productObservedByClientType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productSizeObservedClientLoginField;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private string productSizeObservedDateField;
        
        /// <remarks/>
        public string productSizeObservedClientLogin {
            get {
                return this.productSizeObservedClientLoginField;
            }
            set {
                this.productSizeObservedClientLoginField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified {
            get {
                return this.shopIdFieldSpecified;
            }
            set {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
        public string productSizeObservedDate {
            get {
                return this.productSizeObservedDateField;
            }
            set {
                this.productSizeObservedDateField = value;
                this.RaisePropertyChanged("productId");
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
