namespace calbetro.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;

    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class priceComparisonSitePriceConfigAutomatonDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
        
        /// <remarks/>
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
    public class productShopPriceComparisonSiteType : object, System.ComponentModel.INotifyPropertyChanged {
        private int priceComparisonSiteIdField;

        private bool priceComparisonSiteIdFieldSpecified;

        private string priceComparisonSiteNameField;

        /// <summary>
        /// Ustawienia porównywarki
        /// </summary>
        private string priceComparisonSitePricesConfigField;

        /// <summary>
        /// Szczegóły ustawień porównywarki
        /// </summary>
        private priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetailsField;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
        public string priceComparisonSiteName {
            get {
                return this.priceComparisonSiteNameField;
            }
            set {
                this.priceComparisonSiteNameField = value;
                this.RaisePropertyChanged("priceComparisonSiteName");
            }
        }
        
        /// <remarks/>
        public string priceComparisonSitePricesConfig {
            get {
                return this.priceComparisonSitePricesConfigField;
            }
            set {
                this.priceComparisonSitePricesConfigField = value;
                this.RaisePropertyChanged("priceComparisonSitePricesConfig");
            }
        }
        
        /// <remarks/>
        public priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetails {
            get {
                return this.priceComparisonSitePriceConfigAutomatonDetailsField;
            }
            set {
                this.priceComparisonSitePriceConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("priceComparisonSitePriceConfigAutomatonDetails");
            }
        }
        
        /// <remarks/>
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
    public class auctionSize : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// ID rozmiaru
        /// </summary>
        private string sizeIdField;

        /// <summary>
        /// Szczegóły ustawień.
        /// </summary>
        private auctionPriceConfigAutomatonDetailsType[] auctionPricesConfigAutomatonDetailsField;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
    public class auctionPriceConfigAutomatonDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Nazwa cennika.
        /// </summary>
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
