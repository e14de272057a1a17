namespace calbetro.WSDL.IAI_SetProducts
{
    using StringEncryption;
    using RuntimeProtection;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class versionGroupNameLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string versionGroupNameField;

        /// <remarks/>
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-781815767)) ^ 781824329));
            }
        }
        
        /// <remarks/>
        public string versionGroupName {
            get {
                return this.versionGroupNameField;
            }
            set {
                this.versionGroupNameField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-2081493350 << 2 ^ 263977272));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public versionGroupNameLangDataType() : base() {
            RuntimeGuard.Initialize();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]    
    public class versionGroupNamesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private versionGroupNameLangDataType[] versionGroupNamesLangDataField;

        /// <remarks/>
        public versionGroupNameLangDataType[] versionGroupNamesLangData {
            get {
                return this.versionGroupNamesLangDataField;
            }
            set {
                this.versionGroupNamesLangDataField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1249159493 ^ 1249176113));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public versionGroupNamesType() : base() {
            RuntimeGuard.Initialize();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class versionNameLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string versionNameField;

        /// <remarks/>
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(570432271 ^ 570434961));
            }
        }

        public string versionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-2023939120 << 1 ^ 247071754));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public versionNameLangDataType() : base() {
            RuntimeGuard.Initialize();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]    
    public class versionNamesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private versionNameLangDataType[] versionNamesLangDataField;

        /// <remarks/>
        public versionNameLangDataType[] versionNamesLangData {
            get {
                return this.versionNamesLangDataField;
            }
            set {
                this.versionNamesLangDataField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-777106174 ^ -777122106));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public versionNamesType() : base() {
            RuntimeGuard.Initialize();
        }
    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class versionSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string versionDisplayAllInShopField;
        
        private string versionDisplayAllInPanelField;
        
        private string versionDisplayRelCanonicalInShopField;
        
        private string versionCommonCodeField;
        
        private string versionCommonProducerField;
        
        private string versionCommonNoteField;
        
        private string versionCommonWarrantyField;
        
        private string versionCommonSizesChartField;
        
        private string versionCommonSeriesField;
        
        private string versionCommonCategoryField;
        
        private string versionCommonPriceField;
        
        private string versionCommonAdvanceField;
        
        private string versionCommonRebateField;
        
        private string versionCommonVatField;
        
        private string versionCommonProfitPointsField;
        
        private string versionCommonAssociatedField;
        
        private string versionCommonVisibilityField;
        
        private string versionCommonPriorityField;
        
        private string versionCommonShopsField;
        
        private string versionCommonSizesField;
        
        private string versionCommonWeightField;
        
        private string versionCommonNameField;
        
        private string versionCommonAuctionNameField;
        
        private string versionCommonDescriptionField;
        
        private string versionCommonLongDescriptionField;
        
        private string versionCommonIconField;
        
        private string versionCommonPhotosField;
        
        private string versionCommonAvailableProfileField;
        
        private string versionCommonComplexNotesField;
        
        private string versionCommonSumInBasketField;
        
        private string versionCommonMenuItemsField;
        
        private string versionCommonDelivererField;
        
        private string versionCommonAttachmentsField;
        
        private string versionCommonAuctionIconField;
        
        private string versionCommonSerialNumbersField;
        
        private string versionCommonDictionaryField;
        
        private string versionCommonPromotionsField;
        
        private string versionCommonMetaTagsField;
        
        private string versionCommonCurrencyField;
        
        private string versionCommonPriceFormulaField;
        
        private string versionCommonJavaScriptOnCardField;

        /// <remarks/>
        public string versionDisplayAllInShop {
            get {
                return this.versionDisplayAllInShopField;
            }
            set {
                this.versionDisplayAllInShopField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-746102761 - 1508480213) ^ 2040367282));
            }
        }

        public string versionDisplayAllInPanel {
            get {
                return this.versionDisplayAllInPanelField;
            }
            set {
                this.versionDisplayAllInPanelField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-319787621 ^ -319804999));
            }
        }

        public string versionDisplayRelCanonicalInShop {
            get {
                return this.versionDisplayRelCanonicalInShopField;
            }
            set {
                this.versionDisplayRelCanonicalInShopField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-2142340508)) ^ 2142355914));
            }
        }

        public string versionCommonCode {
            get {
                return this.versionCommonCodeField;
            }
            set {
                this.versionCommonCodeField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-1939275395 ^ -1939257881));
            }
        }

        public string versionCommonProducer {
            get {
                return this.versionCommonProducerField;
            }
            set {
                this.versionCommonProducerField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(2053376638 << 2 ^ -376410824));
            }
        }

        public string versionCommonNote {
            get {
                return this.versionCommonNoteField;
            }
            set {
                this.versionCommonNoteField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(1153655831 + 874999637) ^ 2028640130));
            }
        }

        public string versionCommonWarranty {
            get {
                return this.versionCommonWarrantyField;
            }
            set {
                this.versionCommonWarrantyField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-1850107732)) ^ 1850090048));
            }
        }
        
        /// <remarks/>
        public string versionCommonSizesChart {
            get {
                return this.versionCommonSizesChartField;
            }
            set {
                this.versionCommonSizesChartField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(878291408)) ^ -878308494));
            }
        }

        public string versionCommonSeries {
            get {
                return this.versionCommonSeriesField;
            }
            set {
                this.versionCommonSeriesField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-770362016 - -1660584435) ^ 890237479));
            }
        }

        public string versionCommonCategory {
            get {
                return this.versionCommonCategoryField;
            }
            set {
                this.versionCommonCategoryField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(1285837025 - 993747000) ^ 292074807));
            }
        }

        public string versionCommonPrice {
            get {
                return this.versionCommonPriceField;
            }
            set {
                this.versionCommonPriceField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(~1519920925 ^ -1519936210));
            }
        }

        public string versionCommonAdvance {
            get {
                return this.versionCommonAdvanceField;
            }
            set {
                this.versionCommonAdvanceField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1250797024 ^ 1250811924));
            }
        }

        public string versionCommonRebate {
            get {
                return this.versionCommonRebateField;
            }
            set {
                this.versionCommonRebateField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(329188470 ^ 329204310));
            }
        }

        public string versionCommonVat {
            get {
                return this.versionCommonVatField;
            }
            set {
                this.versionCommonVatField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-738863934 ^ -738880888));
            }
        }

        public string versionCommonProfitPoints {
            get {
                return this.versionCommonProfitPointsField;
            }
            set {
                this.versionCommonProfitPointsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-1599092394 ^ -1599107272));
            }
        }

        public string versionCommonAssociated {
            get {
                return this.versionCommonAssociatedField;
            }
            set {
                this.versionCommonAssociatedField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-777106174 ^ -777122906));
            }
        }

        public string versionCommonVisibility {
            get {
                return this.versionCommonVisibilityField;
            }
            set {
                this.versionCommonVisibilityField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-818112360 ^ -818094514));
            }
        }

        public string versionCommonPriority {
            get {
                return this.versionCommonPriorityField;
            }
            set {
                this.versionCommonPriorityField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(2107016544 + -1427839520) ^ 679160904));
            }
        }
        
        /// <remarks/>
        public string versionCommonShops {
            get {
                return this.versionCommonShopsField;
            }
            set {
                this.versionCommonShopsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-738863934 ^ -738880524));
            }
        }

        public string versionCommonSizes {
            get {
                return this.versionCommonSizesField;
            }
            set {
                this.versionCommonSizesField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1110242263 ^ 1110226057));
            }
        }

        public string versionCommonWeight {
            get {
                return this.versionCommonWeightField;
            }
            set {
                this.versionCommonWeightField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(1554093137 + -631074095) ^ 923033764));
            }
        }

        public string versionCommonName {
            get {
                return this.versionCommonNameField;
            }
            set {
                this.versionCommonNameField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-1111614400 + 14257907) ^ -1097339773));
            }
        }

        public string versionCommonAuctionName {
            get {
                return this.versionCommonAuctionNameField;
            }
            set {
                this.versionCommonAuctionNameField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-2006863459 ^ -2006845877));
            }
        }
        
        /// <remarks/>
        public string versionCommonDescription {
            get {
                return this.versionCommonDescriptionField;
            }
            set {
                this.versionCommonDescriptionField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-1077524727 - 1306939904) ^ 1910488323));
            }
        }

        public string versionCommonLongDescription {
            get {
                return this.versionCommonLongDescriptionField;
            }
            set {
                this.versionCommonLongDescriptionField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1905482084 ^ -209010284 ^ -2112237362));
            }
        }

        public string versionCommonIcon {
            get {
                return this.versionCommonIconField;
            }
            set {
                this.versionCommonIconField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-914301062 + 1896568477) ^ 982285933));
            }
        }

        public string versionCommonPhotos {
            get {
                return this.versionCommonPhotosField;
            }
            set {
                this.versionCommonPhotosField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-1563923917)) ^ 1563942253));
            }
        }

        public string versionCommonAvailableProfile {
            get {
                return this.versionCommonAvailableProfileField;
            }
            set {
                this.versionCommonAvailableProfileField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(~2053138443 ^ -2053120194));
            }
        }

        public string versionCommonComplexNotes {
            get {
                return this.versionCommonComplexNotesField;
            }
            set {
                this.versionCommonComplexNotesField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-914301062 + 1896568477) ^ 982286111));
            }
        }

        public string versionCommonSumInBasket {
            get {
                return this.versionCommonSumInBasketField;
            }
            set {
                this.versionCommonSumInBasketField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1727398052 ^ 1727416730));
            }
        }
        
        /// <remarks/>
        public string versionCommonMenuItems {
            get {
                return this.versionCommonMenuItemsField;
            }
            set {
                this.versionCommonMenuItemsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(2095458588 - -1490711677) ^ -708782869));
            }
        }

        public string versionCommonDeliverer {
            get {
                return this.versionCommonDelivererField;
            }
            set {
                this.versionCommonDelivererField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-781815767)) ^ 781829749));
            }
        }

        public string versionCommonAttachments {
            get {
                return this.versionCommonAttachmentsField;
            }
            set {
                this.versionCommonAttachmentsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-1528648283 ^ -1864647533 ^ 876173540));
            }
        }
        
        /// <remarks/>
        public string versionCommonAuctionIcon {
            get {
                return this.versionCommonAuctionIconField;
            }
            set {
                this.versionCommonAuctionIconField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(688006042 + -1986315009) ^ -1298322785));
            }
        }

        public string versionCommonSerialNumbers {
            get {
                return this.versionCommonSerialNumbersField;
            }
            set {
                this.versionCommonSerialNumbersField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(270425211 ^ 270407233));
            }
        }

        public string versionCommonDictionary {
            get {
                return this.versionCommonDictionaryField;
            }
            set {
                this.versionCommonDictionaryField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-627240025 ^ -627222059));
            }
        }
        
        /// <remarks/>
        public string versionCommonPromotions {
            get {
                return this.versionCommonPromotionsField;
            }
            set {
                this.versionCommonPromotionsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(1606553555 ^ 1606567287));
            }
        }

        public string versionCommonMetaTags {
            get {
                return this.versionCommonMetaTagsField;
            }
            set {
                this.versionCommonMetaTagsField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-1077524727 - 1306939904) ^ 1910489055));
            }
        }

        public string versionCommonCurrency {
            get {
                return this.versionCommonCurrencyField;
            }
            set {
                this.versionCommonCurrencyField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-594654184 ^ -594671844));
            }
        }

        public string versionCommonPriceFormula {
            get {
                return this.versionCommonPriceFormulaField;
            }
            set {
                this.versionCommonPriceFormulaField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(unchecked(-(-1850107732)) ^ 1850092646));
            }
        }

        public string versionCommonJavaScriptOnCard {
            get {
                return this.versionCommonJavaScriptOnCardField;
            }
            set {
                this.versionCommonJavaScriptOnCardField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-833471000 << 3 ^ 1922147368));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public versionSettingsType() : base() {
            RuntimeGuard.Initialize();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class versionParentType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string versionParentIdField;
        
        private versionParentTypeType versionParentType1Field;

        /// <remarks/>
        public string versionParentId {
            get {
                return this.versionParentIdField;
            }
            set {
                this.versionParentIdField = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-738863934 ^ -738877596));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute("versionParentType")]
        public versionParentTypeType versionParentType1 {
            get {
                return this.versionParentType1Field;
            }
            set {
                this.versionParentType1Field = value;
                this.RaisePropertyChanged(StringDecryptor.Decrypt(-944450537 ^ -944463905));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public versionParentType() : base() {
            RuntimeGuard.Initialize();
        }
    }
}
