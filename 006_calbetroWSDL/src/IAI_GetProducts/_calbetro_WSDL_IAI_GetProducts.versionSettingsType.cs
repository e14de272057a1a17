using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace calbetro.WSDL.IAI_GetProducts {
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
        
        private string versionCommonSeriesField;
        
        private string versionCommonCategoryField;
        
        private string versionCommonPriceField;
        
        private string versionCommonPriceAuctionsField;
        
        private string versionCommonAdvanceField;
        
        private string versionCommonRebateField;
        
        private string versionCommonVatField;
        
        private string versionCommonProfitPointsField;
        
        private string versionCommonPromotionField;
        
        private string versionCommonDiscountField;
        
        private string versionCommonDistinguishedField;
        
        private string versionCommonSpecialField;
        
        private string versionCommonAssociatedField;
        
        private string versionCommonVisibilityField;
        
        private string versionCommonPersistentField;
        
        private string versionCommonPriorityField;
        
        private string versionCommonShopsField;
        
        private string versionCommonSizesField;
        
        private string versionCommonUnitField;
        
        private string versionCommonWeightField;
        
        private string versionCommonDictionaryField;
        
        private string versionCommonNameField;
        
        private string versionCommonDescriptionField;
        
        private string versionCommonLongDescriptionField;
        
        private string versionCommonIconField;
        
        private string versionCommonPhotosField;
        
        private string versionCommonAvailableProfileField;
        
        private string versionCommonComplexNotesField;
        
        private string versionCommonCurrencyField;
        
        private string versionCommonDelivererField;
        
        private string versionCommonSumInBasketField;
        
        private string versionCommonMenuItemsField;
        
        private string versionCommonPromotionsField;
        
        /// <remarks/>
        public string versionDisplayAllInShop {
            get {
                return this.versionDisplayAllInShopField;
            }
            set {
                this.versionDisplayAllInShopField = value;
                this.RaisePropertyChanged("versionDisplayAllInShop");
            }
        }
        
        /// <remarks/>
        public string versionDisplayAllInPanel {
            get {
                return this.versionDisplayAllInPanelField;
            }
            set {
                this.versionDisplayAllInPanelField = value;
                this.RaisePropertyChanged("versionDisplayAllInPanel");
            }
        }
        
        /// <remarks/>
        public string versionDisplayRelCanonicalInShop {
            get {
                return this.versionDisplayRelCanonicalInShopField;
            }
            set {
                this.versionDisplayRelCanonicalInShopField = value;
                this.RaisePropertyChanged("versionDisplayRelCanonicalInShop");
            }
        }
        
        /// <remarks/>
        public string versionCommonCode {
            get {
                return this.versionCommonCodeField;
            }
            set {
                this.versionCommonCodeField = value;
                this.RaisePropertyChanged("versionCommonCode");
            }
        }
        
        /// <remarks/>
        public string versionCommonProducer {
            get {
                return this.versionCommonProducerField;
            }
            set {
                this.versionCommonProducerField = value;
                this.RaisePropertyChanged("versionCommonProducer");
            }
        }
        
        /// <remarks/>
        public string versionCommonNote {
            get {
                return this.versionCommonNoteField;
            }
            set {
                this.versionCommonNoteField = value;
                this.RaisePropertyChanged("versionCommonNote");
            }
        }
        
        /// <remarks/>
        public string versionCommonWarranty {
            get {
                return this.versionCommonWarrantyField;
            }
            set {
                this.versionCommonWarrantyField = value;
                this.RaisePropertyChanged("versionCommonWarranty");
            }
        }
        
        /// <remarks/>
        public string versionCommonSeries {
            get {
                return this.versionCommonSeriesField;
            }
            set {
                this.versionCommonSeriesField = value;
                this.RaisePropertyChanged("versionCommonSeries");
            }
        }
        
        /// <remarks/>
        public string versionCommonCategory {
            get {
                return this.versionCommonCategoryField;
            }
            set {
                this.versionCommonCategoryField = value;
                this.RaisePropertyChanged("versionCommonCategory");
            }
        }
        
        /// <remarks/>
        public string versionCommonPrice {
            get {
                return this.versionCommonPriceField;
            }
            set {
                this.versionCommonPriceField = value;
                this.RaisePropertyChanged("versionCommonPrice");
            }
        }
        
        /// <remarks/>
        public string versionCommonPriceAuctions {
            get {
                return this.versionCommonPriceAuctionsField;
            }
            set {
                this.versionCommonPriceAuctionsField = value;
                this.RaisePropertyChanged("versionCommonPriceAuctions");
            }
        }
        
        /// <remarks/>
        public string versionCommonAdvance {
            get {
                return this.versionCommonAdvanceField;
            }
            set {
                this.versionCommonAdvanceField = value;
                this.RaisePropertyChanged("versionCommonAdvance");
            }
        }
        
        /// <remarks/>
        public string versionCommonRebate {
            get {
                return this.versionCommonRebateField;
            }
            set {
                this.versionCommonRebateField = value;
                this.RaisePropertyChanged("versionCommonRebate");
            }
        }
        
        /// <remarks/>
        public string versionCommonVat {
            get {
                return this.versionCommonVatField;
            }
            set {
                this.versionCommonVatField = value;
                this.RaisePropertyChanged("versionCommonVat");
            }
        }
        
        /// <remarks/>
        public string versionCommonProfitPoints {
            get {
                return this.versionCommonProfitPointsField;
            }
            set {
                this.versionCommonProfitPointsField = value;
                this.RaisePropertyChanged("versionCommonProfitPoints");
            }
        }
        
        /// <remarks/>
        public string versionCommonPromotion {
            get {
                return this.versionCommonPromotionField;
            }
            set {
                this.versionCommonPromotionField = value;
                this.RaisePropertyChanged("versionCommonPromotion");
            }
        }
        
        /// <remarks/>
        public string versionCommonDiscount {
            get {
                return this.versionCommonDiscountField;
            }
            set {
                this.versionCommonDiscountField = value;
                this.RaisePropertyChanged("versionCommonDiscount");
            }
        }
        
        /// <remarks/>
        public string versionCommonDistinguished {
            get {
                return this.versionCommonDistinguishedField;
            }
            set {
                this.versionCommonDistinguishedField = value;
                this.RaisePropertyChanged("versionCommonDistinguished");
            }
        }
        
        /// <remarks/>
        public string versionCommonSpecial {
            get {
                return this.versionCommonSpecialField;
            }
            set {
                this.versionCommonSpecialField = value;
                this.RaisePropertyChanged("versionCommonSpecial");
            }
        }
        
        /// <remarks/>
        public string versionCommonAssociated {
            get {
                return this.versionCommonAssociatedField;
            }
            set {
                this.versionCommonAssociatedField = value;
                this.RaisePropertyChanged("versionCommonAssociated");
            }
        }
        
        /// <remarks/>
        public string versionCommonVisibility {
            get {
                return this.versionCommonVisibilityField;
            }
            set {
                this.versionCommonVisibilityField = value;
                this.RaisePropertyChanged("versionCommonVisibility");
            }
        }
        
        /// <remarks/>
        public string versionCommonPersistent {
            get {
                return this.versionCommonPersistentField;
            }
            set {
                this.versionCommonPersistentField = value;
                this.RaisePropertyChanged("versionCommonPersistent");
            }
        }
        
        /// <remarks/>
        public string versionCommonPriority {
            get {
                return this.versionCommonPriorityField;
            }
            set {
                this.versionCommonPriorityField = value;
                this.RaisePropertyChanged("versionCommonPriority");
            }
        }
        
        /// <remarks/>
        public string versionCommonShops {
            get {
                return this.versionCommonShopsField;
            }
            set {
                this.versionCommonShopsField = value;
                this.RaisePropertyChanged("versionCommonShops");
            }
        }
        
        /// <remarks/>
        public string versionCommonSizes {
            get {
                return this.versionCommonSizesField;
            }
            set {
                this.versionCommonSizesField = value;
                this.RaisePropertyChanged("versionCommonSizes");
            }
        }
        
        /// <remarks/>
        public string versionCommonUnit {
            get {
                return this.versionCommonUnitField;
            }
            set {
                this.versionCommonUnitField = value;
                this.RaisePropertyChanged("versionCommonUnit");
            }
        }
        
        /// <remarks/>
        public string versionCommonWeight {
            get {
                return this.versionCommonWeightField;
            }
            set {
                this.versionCommonWeightField = value;
                this.RaisePropertyChanged("versionCommonWeight");
            }
        }
        
        /// <remarks/>
        public string versionCommonDictionary {
            get {
                return this.versionCommonDictionaryField;
            }
            set {
                this.versionCommonDictionaryField = value;
                this.RaisePropertyChanged("versionCommonDictionary");
            }
        }
        
        /// <remarks/>
        public string versionCommonName {
            get {
                return this.versionCommonNameField;
            }
            set {
                this.versionCommonNameField = value;
                this.RaisePropertyChanged("versionCommonName");
            }
        }
        
        /// <remarks/>
        public string versionCommonDescription {
            get {
                return this.versionCommonDescriptionField;
            }
            set {
                this.versionCommonDescriptionField = value;
                this.RaisePropertyChanged("versionCommonDescription");
            }
        }
        
        /// <remarks/>
        public string versionCommonLongDescription {
            get {
                return this.versionCommonLongDescriptionField;
            }
            set {
                this.versionCommonLongDescriptionField = value;
                this.RaisePropertyChanged("versionCommonLongDescription");
            }
        }
        
        /// <remarks/>
        public string versionCommonIcon {
            get {
                return this.versionCommonIconField;
            }
            set {
                this.versionCommonIconField = value;
                this.RaisePropertyChanged("versionCommonIcon");
            }
        }
        
        /// <remarks/>
        public string versionCommonPhotos {
            get {
                return this.versionCommonPhotosField;
            }
            set {
                this.versionCommonPhotosField = value;
                this.RaisePropertyChanged("versionCommonPhotos");
            }
        }
        
        /// <remarks/>
        public string versionCommonAvailableProfile {
            get {
                return this.versionCommonAvailableProfileField;
            }
            set {
                this.versionCommonAvailableProfileField = value;
                this.RaisePropertyChanged("versionCommonAvailableProfile");
            }
        }
        
        /// <remarks/>
        public string versionCommonComplexNotes {
            get {
                return this.versionCommonComplexNotesField;
            }
            set {
                this.versionCommonComplexNotesField = value;
                this.RaisePropertyChanged("versionCommonComplexNotes");
            }
        }
        
        /// <remarks/>
        public string versionCommonCurrency {
            get {
                return this.versionCommonCurrencyField;
            }
            set {
                this.versionCommonCurrencyField = value;
                this.RaisePropertyChanged("versionCommonCurrency");
            }
        }
        
        /// <remarks/>
        public string versionCommonDeliverer {
            get {
                return this.versionCommonDelivererField;
            }
            set {
                this.versionCommonDelivererField = value;
                this.RaisePropertyChanged("versionCommonDeliverer");
            }
        }
        
        /// <remarks/>
        public string versionCommonSumInBasket {
            get {
                return this.versionCommonSumInBasketField;
            }
            set {
                this.versionCommonSumInBasketField = value;
                this.RaisePropertyChanged("versionCommonSumInBasket");
            }
        }
        
        /// <remarks/>
        public string versionCommonMenuItems {
            get {
                return this.versionCommonMenuItemsField;
            }
            set {
                this.versionCommonMenuItemsField = value;
                this.RaisePropertyChanged("versionCommonMenuItems");
            }
        }
        
        /// <remarks/>
        public string versionCommonPromotions {
            get {
                return this.versionCommonPromotionsField;
            }
            set {
                this.versionCommonPromotionsField = value;
                this.RaisePropertyChanged("versionCommonPromotions");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
