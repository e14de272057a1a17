#pragma warning disable 1591

namespace calbetro.WSDL.IAI_SetProducts {
    using System.Xml.Serialization;
    using System;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productNameInAuctionLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string productNameInAuctionField;
        
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
            }
        }
        
        public string productNameInAuction {
            get {
                return this.productNameInAuctionField;
            }
            set {
                this.productNameInAuctionField = value;
                this.RaisePropertyChanged("productNameInAuction");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productNamesInAuctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productNameInAuctionLangDataType[] productNamesInAuctionLangDataField;
        
        public productNameInAuctionLangDataType[] productNamesInAuctionLangData {
            get {
                return this.productNamesInAuctionLangDataField;
            }
            set {
                this.productNamesInAuctionLangDataField = value;
                this.RaisePropertyChanged("productNamesInAuctionLangData");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productNameLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string productNameField;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private int serviceIdField;
        
        private bool serviceIdFieldSpecified;
        
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
            }
        }
        
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("productName");
            }
        }
        
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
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
        
        public int serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
                this.RaisePropertyChanged("serviceId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool serviceIdSpecified {
            get {
                return this.serviceIdFieldSpecified;
            }
            set {
                this.serviceIdFieldSpecified = value;
                this.RaisePropertyChanged("serviceIdSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productNamesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productNameLangDataType[] productNamesLangDataField;
        
        public productNameLangDataType[] productNamesLangData {
            get {
                return this.productNamesLangDataField;
            }
            set {
                this.productNamesLangDataField = value;
                this.RaisePropertyChanged("productNamesLangData");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class priceComparisonSitePriceConfigAutomatonDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public priceAutomatonPriceSettingsType priceAutomatonPriceSettings {
            get {
                return this.priceAutomatonPriceSettingsField;
            }
            set {
                this.priceAutomatonPriceSettingsField = value;
                this.RaisePropertyChanged("priceAutomatonPriceSettings");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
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
        
        public float priceAutomatonPriceValue {
            get {
                return this.priceAutomatonPriceValueField;
            }
            set {
                this.priceAutomatonPriceValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceValue");
            }
        }
        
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
        
        public float priceAutomatonMarginCurrencyValue {
            get {
                return this.priceAutomatonMarginCurrencyValueField;
            }
            set {
                this.priceAutomatonMarginCurrencyValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValue");
            }
        }
        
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
        
        public float priceAutomatonPricePercentMinimalValue {
            get {
                return this.priceAutomatonPricePercentMinimalValueField;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValue");
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productShopPriceComparisonSiteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;
        
        private bool priceComparisonSiteIdFieldSpecified;
        
        private string priceComparisonSiteNameField;
        
        private priceComparisonSitePricesConfigType priceComparisonSitePricesConfigField;
        
        private bool priceComparisonSitePricesConfigFieldSpecified;
        
        private priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetailsField;
        
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }
        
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
        
        public string priceComparisonSiteName {
            get {
                return this.priceComparisonSiteNameField;
            }
            set {
                this.priceComparisonSiteNameField = value;
                this.RaisePropertyChanged("priceComparisonSiteName");
            }
        }
        
        public priceComparisonSitePricesConfigType priceComparisonSitePricesConfig {
            get {
                return this.priceComparisonSitePricesConfigField;
            }
            set {
                this.priceComparisonSitePricesConfigField = value;
                this.RaisePropertyChanged("priceComparisonSitePricesConfig");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceComparisonSitePricesConfigSpecified {
            get {
                return this.priceComparisonSitePricesConfigFieldSpecified;
            }
            set {
                this.priceComparisonSitePricesConfigFieldSpecified = value;
                this.RaisePropertyChanged("priceComparisonSitePricesConfigSpecified");
            }
        }
        
        public priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetails {
            get {
                return this.priceComparisonSitePriceConfigAutomatonDetailsField;
            }
            set {
                this.priceComparisonSitePriceConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("priceComparisonSitePriceConfigAutomatonDetails");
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

#pragma warning restore 1591
