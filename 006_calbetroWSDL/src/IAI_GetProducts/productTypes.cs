#pragma warning disable 1591, 1570, 1587

namespace calbetro.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class productDistinguishedType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteItemEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        /// <remarks/>
        public string promoteItemEnabled {
            get {
                return this.promoteItemEnabledField;
            }
            set {
                this.promoteItemEnabledField = value;
                this.RaisePropertyChanged("promoteItemEnabled");
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged("promoteItemEndingDate");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class productDiscountType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteItemEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        /// <remarks/>
        public string promoteItemEnabled {
            get {
                return this.promoteItemEnabledField;
            }
            set {
                this.promoteItemEnabledField = value;
                this.RaisePropertyChanged("promoteItemEnabled");
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged("promoteItemEndingDate");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class productPromotionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteItemEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        /// <remarks/>
        public string promoteItemEnabled {
            get {
                return this.promoteItemEnabledField;
            }
            set {
                this.promoteItemEnabledField = value;
                this.RaisePropertyChanged("promoteItemEnabled");
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged("promoteItemEndingDate");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class productAuctionDescriptionDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productAuctionIdField;
        
        private string productAuctionSiteIdField;
        
        private string productAuctionNameField;
        
        private string productAuctionAdditionalNameField;
        
        private string productAuctionDescriptionField;
        
        /// <remarks/>
        public string productAuctionId {
            get {
                return this.productAuctionIdField;
            }
            set {
                this.productAuctionIdField = value;
                this.RaisePropertyChanged("productAuctionId");
            }
        }
        
        /// <remarks/>
        public string productAuctionSiteId {
            get {
                return this.productAuctionSiteIdField;
            }
            set {
                this.productAuctionSiteIdField = value;
                this.RaisePropertyChanged("productAuctionSiteId");
            }
        }
        
        /// <remarks/>
        public string productAuctionName {
            get {
                return this.productAuctionNameField;
            }
            set {
                this.productAuctionNameField = value;
                this.RaisePropertyChanged("productAuctionName");
            }
        }
        
        /// <remarks/>
        public string productAuctionAdditionalName {
            get {
                return this.productAuctionAdditionalNameField;
            }
            set {
                this.productAuctionAdditionalNameField = value;
                this.RaisePropertyChanged("productAuctionAdditionalName");
            }
        }
        
        /// <remarks/>
        public string productAuctionDescription {
            get {
                return this.productAuctionDescriptionField;
            }
            set {
                this.productAuctionDescriptionField = value;
                this.RaisePropertyChanged("productAuctionDescription");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class productDescriptionLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string productNameField;
        
        private string productAuctionNameField;
        
        private string productPriceComparisonSitesNameField;
        
        private string productDescriptionField;
        
        private string productLongDescriptionField;
        
        private string productAuctionLongDescriptionField;
        
        private string productMetaTitleField;
        
        private string productMetaDescriptionField;
        
        private string productMetaKeywordsField;
        
        /// <remarks/>
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
            }
        }
        
        /// <remarks/>
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("productName");
            }
        }
        
        /// <remarks/>
        public string productAuctionName {
            get {
                return this.productAuctionNameField;
            }
            set {
                this.productAuctionNameField = value;
                this.RaisePropertyChanged("productAuctionName");
            }
        }
        
        /// <remarks/>
        public string productPriceComparisonSitesName {
            get {
                return this.productPriceComparisonSitesNameField;
            }
            set {
                this.productPriceComparisonSitesNameField = value;
                this.RaisePropertyChanged("productPriceComparisonSitesName");
            }
        }
        
        /// <remarks/>
        public string productDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
                this.RaisePropertyChanged("productDescription");
            }
        }
        
        /// <remarks/>
        public string productLongDescription {
            get {
                return this.productLongDescriptionField;
            }
            set {
                this.productLongDescriptionField = value;
                this.RaisePropertyChanged("productLongDescription");
            }
        }
        
        /// <remarks/>
        public string productAuctionLongDescription {
            get {
                return this.productAuctionLongDescriptionField;
            }
            set {
                this.productAuctionLongDescriptionField = value;
                this.RaisePropertyChanged("productAuctionLongDescription");
            }
        }
        
        /// <remarks/>
        public string productMetaTitle {
            get {
                return this.productMetaTitleField;
            }
            set {
                this.productMetaTitleField = value;
                this.RaisePropertyChanged("productMetaTitle");
            }
        }
        
        /// <remarks/>
        public string productMetaDescription {
            get {
                return this.productMetaDescriptionField;
            }
            set {
                this.productMetaDescriptionField = value;
                this.RaisePropertyChanged("productMetaDescription");
            }
        }
        
        /// <remarks/>
        public string productMetaKeywords {
            get {
                return this.productMetaKeywordsField;
            }
            set {
                this.productMetaKeywordsField = value;
                this.RaisePropertyChanged("productMetaKeywords");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class productAdvanceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float productAdvancePriceField;
        
        private bool productAdvancePriceFieldSpecified;
        
        private float productAdvancePercentField;
        
        private bool productAdvancePercentFieldSpecified;
        
        /// <remarks/>
        public float productAdvancePrice {
            get {
                return this.productAdvancePriceField;
            }
            set {
                this.productAdvancePriceField = value;
                this.RaisePropertyChanged("productAdvancePrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAdvancePriceSpecified {
            get {
                return this.productAdvancePriceFieldSpecified;
            }
            set {
                this.productAdvancePriceFieldSpecified = value;
                this.RaisePropertyChanged("productAdvancePriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productAdvancePercent {
            get {
                return this.productAdvancePercentField;
            }
            set {
                this.productAdvancePercentField = value;
                this.RaisePropertyChanged("productAdvancePercent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAdvancePercentSpecified {
            get {
                return this.productAdvancePercentFieldSpecified;
            }
            set {
                this.productAdvancePercentFieldSpecified = value;
                this.RaisePropertyChanged("productAdvancePercentSpecified");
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

#pragma warning restore 1591, 1570, 1587
