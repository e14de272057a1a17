namespace calbetro.WSDL.IAI_SetProducts {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productShopsAttributeType : object, System.ComponentModel.INotifyPropertyChanged {
        private shopInVisibleType shopInVisibleField;
        
        private bool shopInVisibleFieldSpecified;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private productAuctionsPriceType[] productAuctionsPricesField;
        
        private shopPriceComparerPriceType[] shopPriceComparersPricesField;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productRetailPriceNetField;
        
        private bool productRetailPriceNetFieldSpecified;
        
        private float productWholesalePriceField;
        
        private bool productWholesalePriceFieldSpecified;
        
        private float productWholesalePriceNetField;
        
        private bool productWholesalePriceNetFieldSpecified;
        
        private float productMinimalPriceField;
        
        private bool productMinimalPriceFieldSpecified;
        
        private float productMinimalPriceNetField;
        
        private bool productMinimalPriceNetFieldSpecified;
        
        private productPricesConfigType productPricesConfigField;
        
        private bool productPricesConfigFieldSpecified;
        
        private float productSuggestedPriceField;
        
        private bool productSuggestedPriceFieldSpecified;
        
        private float productSuggestedPriceNetField;
        
        private bool productSuggestedPriceNetFieldSpecified;
        
        private float productStrikethroughRetailPriceField;
        
        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceNetField;
        
        private bool productStrikethroughRetailPriceNetFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceNetField;
        
        private bool productStrikethroughWholesalePriceNetFieldSpecified;
        
        private int productConfigPricesDefaultShopField;
        
        private bool productConfigPricesDefaultShopFieldSpecified;
        
        private priceRoundModeType priceRoundModeField;
        
        private bool priceRoundModeFieldSpecified;

        private productPricesConfigAutomatonDetailType[] productPricesConfigAutomatonDetailsField;
        
        private productAuctionType[] productAuctionsField;

        private bool setTheSamePriceForAuctionAsInStoreField;
        
        private bool setTheSamePriceForAuctionAsInStoreFieldSpecified;
        
        private productShopPriceComparisonSiteType[] productShopPriceComparisonSitesField;

        /// <remarks/>
        public shopInVisibleType shopInVisible {
            get {
                return this.shopInVisibleField;
            }
            set {
                this.shopInVisibleField = value;
                this.RaisePropertyChanged("shopInVisible");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopInVisibleSpecified {
            get {
                return this.shopInVisibleFieldSpecified;
            }
            set {
                this.shopInVisibleFieldSpecified = value;
                this.RaisePropertyChanged("shopInVisibleSpecified");
            }
        }
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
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
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }
        
        /// <remarks/>
        public productAuctionsPriceType[] productAuctionsPrices {
            get {
                return this.productAuctionsPricesField;
            }
            set {
                this.productAuctionsPricesField = value;
                this.RaisePropertyChanged("productAuctionsPrices");
            }
        }
        
        /// <remarks/>
        public shopPriceComparerPriceType[] shopPriceComparersPrices {
            get {
                return this.shopPriceComparersPricesField;
            }
            set {
                this.shopPriceComparersPricesField = value;
                this.RaisePropertyChanged("shopPriceComparersPrices");
            }
        }
        
        /// <remarks/>
        public float productRetailPrice {
            get {
                return this.productRetailPriceField;
            }
            set {
                this.productRetailPriceField = value;
                this.RaisePropertyChanged("productRetailPrice");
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
                this.RaisePropertyChanged("productRetailPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productRetailPriceNet {
            get {
                return this.productRetailPriceNetField;
            }
            set {
                this.productRetailPriceNetField = value;
                this.RaisePropertyChanged("productRetailPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRetailPriceNetSpecified {
            get {
                return this.productRetailPriceNetFieldSpecified;
            }
            set {
                this.productRetailPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productRetailPriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public float productWholesalePrice {
            get {
                return this.productWholesalePriceField;
            }
            set {
                this.productWholesalePriceField = value;
                this.RaisePropertyChanged("productWholesalePrice");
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
                this.RaisePropertyChanged("productWholesalePriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productWholesalePriceNet {
            get {
                return this.productWholesalePriceNetField;
            }
            set {
                this.productWholesalePriceNetField = value;
                this.RaisePropertyChanged("productWholesalePriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWholesalePriceNetSpecified {
            get {
                return this.productWholesalePriceNetFieldSpecified;
            }
            set {
                this.productWholesalePriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productWholesalePriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public float productMinimalPrice {
            get {
                return this.productMinimalPriceField;
            }
            set {
                this.productMinimalPriceField = value;
                this.RaisePropertyChanged("productMinimalPrice");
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
                this.RaisePropertyChanged("productMinimalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productMinimalPriceNet {
            get {
                return this.productMinimalPriceNetField;
            }
            set {
                this.productMinimalPriceNetField = value;
                this.RaisePropertyChanged("productMinimalPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMinimalPriceNetSpecified {
            get {
                return this.productMinimalPriceNetFieldSpecified;
            }
            set {
                this.productMinimalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productMinimalPriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public productPricesConfigType productPricesConfig {
            get {
                return this.productPricesConfigField;
            }
            set {
                this.productPricesConfigField = value;
                this.RaisePropertyChanged("productPricesConfig");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPricesConfigSpecified {
            get {
                return this.productPricesConfigFieldSpecified;
            }
            set {
                this.productPricesConfigFieldSpecified = value;
                this.RaisePropertyChanged("productPricesConfigSpecified");
            }
        }
        
        /// <remarks/>
        public float productSuggestedPrice {
            get {
                return this.productSuggestedPriceField;
            }
            set {
                this.productSuggestedPriceField = value;
                this.RaisePropertyChanged("productSuggestedPrice");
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
                this.RaisePropertyChanged("productSuggestedPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productSuggestedPriceNet {
            get {
                return this.productSuggestedPriceNetField;
            }
            set {
                this.productSuggestedPriceNetField = value;
                this.RaisePropertyChanged("productSuggestedPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSuggestedPriceNetSpecified {
            get {
                return this.productSuggestedPriceNetFieldSpecified;
            }
            set {
                this.productSuggestedPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productSuggestedPriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughRetailPrice {
            get {
                return this.productStrikethroughRetailPriceField;
            }
            set {
                this.productStrikethroughRetailPriceField = value;
                this.RaisePropertyChanged("productStrikethroughRetailPrice");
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
                this.RaisePropertyChanged("productStrikethroughRetailPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughRetailPriceNet {
            get {
                return this.productStrikethroughRetailPriceNetField;
            }
            set {
                this.productStrikethroughRetailPriceNetField = value;
                this.RaisePropertyChanged("productStrikethroughRetailPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughRetailPriceNetSpecified {
            get {
                return this.productStrikethroughRetailPriceNetFieldSpecified;
            }
            set {
                this.productStrikethroughRetailPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productStrikethroughRetailPriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughWholesalePrice {
            get {
                return this.productStrikethroughWholesalePriceField;
            }
            set {
                this.productStrikethroughWholesalePriceField = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePrice");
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
                this.RaisePropertyChanged("productStrikethroughWholesalePriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productStrikethroughWholesalePriceNet {
            get {
                return this.productStrikethroughWholesalePriceNetField;
            }
            set {
                this.productStrikethroughWholesalePriceNetField = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughWholesalePriceNetSpecified {
            get {
                return this.productStrikethroughWholesalePriceNetFieldSpecified;
            }
            set {
                this.productStrikethroughWholesalePriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public int productConfigPricesDefaultShop {
            get {
                return this.productConfigPricesDefaultShopField;
            }
            set {
                this.productConfigPricesDefaultShopField = value;
                this.RaisePropertyChanged("productConfigPricesDefaultShop");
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
                this.RaisePropertyChanged("productConfigPricesDefaultShopSpecified");
            }
        }
        
        /// <remarks/>
        public priceRoundModeType priceRoundMode {
            get {
                return this.priceRoundModeField;
            }
            set {
                this.priceRoundModeField = value;
                this.RaisePropertyChanged("priceRoundMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceRoundModeSpecified {
            get {
                return this.priceRoundModeFieldSpecified;
            }
            set {
                this.priceRoundModeFieldSpecified = value;
                this.RaisePropertyChanged("priceRoundModeSpecified");
            }
        }

        /// <remarks/>
        public productPricesConfigAutomatonDetailType[] productPricesConfigAutomatonDetails {
            get {
                return this.productPricesConfigAutomatonDetailsField;
            }
            set {
                this.productPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("productPricesConfigAutomatonDetails");
            }
        }
        
        /// <remarks/>
        public productAuctionType[] productAuctions {
            get {
                return this.productAuctionsField;
            }
            set {
                this.productAuctionsField = value;
                this.RaisePropertyChanged("productAuctions");
            }
        }

        /// <remarks/>
        public bool setTheSamePriceForAuctionAsInStore {
            get {
                return this.setTheSamePriceForAuctionAsInStoreField;
            }
            set {
                this.setTheSamePriceForAuctionAsInStoreField = value;
                this.RaisePropertyChanged("setTheSamePriceForAuctionAsInStore");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool setTheSamePriceForAuctionAsInStoreSpecified {
            get {
                return this.setTheSamePriceForAuctionAsInStoreFieldSpecified;
            }
            set {
                this.setTheSamePriceForAuctionAsInStoreFieldSpecified = value;
                this.RaisePropertyChanged("setTheSamePriceForAuctionAsInStoreSpecified");
            }
        }
        
        /// <remarks/>
        public productShopPriceComparisonSiteType[] productShopPriceComparisonSites {
            get {
                return this.productShopPriceComparisonSitesField;
            }
            set {
                this.productShopPriceComparisonSitesField = value;
                this.RaisePropertyChanged("productShopPriceComparisonSites");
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
    public class attachmentLimitsType : object, System.ComponentModel.INotifyPropertyChanged {
        private int arrachmentDownloadsLimitField;
        
        private bool arrachmentDownloadsLimitFieldSpecified;
        
        private int arrachmentDaysLimitField;
        
        private bool arrachmentDaysLimitFieldSpecified;

        /// <remarks/>
        public int arrachmentDownloadsLimit {
            get {
                return this.arrachmentDownloadsLimitField;
            }
            set {
                this.arrachmentDownloadsLimitField = value;
                this.RaisePropertyChanged("arrachmentDownloadsLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool arrachmentDownloadsLimitSpecified {
            get {
                return this.arrachmentDownloadsLimitFieldSpecified;
            }
            set {
                this.arrachmentDownloadsLimitFieldSpecified = value;
                this.RaisePropertyChanged("arrachmentDownloadsLimitSpecified");
            }
        }
        
        /// <remarks/>
        public int arrachmentDaysLimit {
            get {
                return this.arrachmentDaysLimitField;
            }
            set {
                this.arrachmentDaysLimitField = value;
                this.RaisePropertyChanged("arrachmentDaysLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool arrachmentDaysLimitSpecified {
            get {
                return this.arrachmentDaysLimitFieldSpecified;
            }
            set {
                this.arrachmentDaysLimitFieldSpecified = value;
                this.RaisePropertyChanged("arrachmentDaysLimitSpecified");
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
    public class virtualAttachmentType : object, System.ComponentModel.INotifyPropertyChanged {
        private string attachmentUrlField;
        
        private attachmentNameType attachmentNameField;
        
        private attachmentTypeType attachmentTypeField;
        
        private bool attachmentTypeFieldSpecified;
        
        private attachmentLimitsType attachmentLimitsField;
        
        private int attachmentIdField;
        
        private bool attachmentIdFieldSpecified;
        
        private int attachmentPriorityField;
        
        private bool attachmentPriorityFieldSpecified;

        /// <remarks/>
        public string attachmentUrl {
            get {
                return this.attachmentUrlField;
            }
            set {
                this.attachmentUrlField = value;
                this.RaisePropertyChanged("attachmentUrl");
            }
        }
        
        /// <remarks/>
        public attachmentNameType attachmentName {
            get {
                return this.attachmentNameField;
            }
            set {
                this.attachmentNameField = value;
                this.RaisePropertyChanged("attachmentName");
            }
        }
        
        /// <remarks/>
        public attachmentTypeType attachmentType {
            get {
                return this.attachmentTypeField;
            }
            set {
                this.attachmentTypeField = value;
                this.RaisePropertyChanged("attachmentType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentTypeSpecified {
            get {
                return this.attachmentTypeFieldSpecified;
            }
            set {
                this.attachmentTypeFieldSpecified = value;
                this.RaisePropertyChanged("attachmentTypeSpecified");
            }
        }
        
        /// <remarks/>
        public attachmentLimitsType attachmentLimits {
            get {
                return this.attachmentLimitsField;
            }
            set {
                this.attachmentLimitsField = value;
                this.RaisePropertyChanged("attachmentLimits");
            }
        }
        
        /// <remarks/>
        public int attachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
                this.RaisePropertyChanged("attachmentId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentIdSpecified {
            get {
                return this.attachmentIdFieldSpecified;
            }
            set {
                this.attachmentIdFieldSpecified = value;
                this.RaisePropertyChanged("attachmentIdSpecified");
            }
        }
        
        /// <remarks/>
        public int attachmentPriority {
            get {
                return this.attachmentPriorityField;
            }
            set {
                this.attachmentPriorityField = value;
                this.RaisePropertyChanged("attachmentPriority");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentPrioritySpecified {
            get {
                return this.attachmentPriorityFieldSpecified;
            }
            set {
                this.attachmentPriorityFieldSpecified = value;
                this.RaisePropertyChanged("attachmentPrioritySpecified");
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
