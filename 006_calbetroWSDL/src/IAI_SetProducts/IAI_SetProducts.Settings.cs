namespace calbetro.WSDL.IAI_SetProducts {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class settingDefaultCategoryType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int categoryIdField;
        
        private bool categoryIdFieldSpecified;
        
        private string categoryNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-1786425084 ^ -1786434044))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool categoryIdSpecified {
            get {
                return this.categoryIdFieldSpecified;
            }
            set {
                this.categoryIdFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-353441816 << 6 ^ -1145469672))));
            }
        }
        
        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1691313758 << 6 ^ 869918914))));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } remove { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler;
            if ((n != null)) {
                n(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public settingDefaultCategoryType() {
            ModuleProtection.ModuleInitializer.Initialize();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class settingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private settingModificationTypeType settingModificationTypeField;
        
        private bool settingModificationTypeFieldSpecified;
        
        private string settingPriceFormatField;
        
        private settingCalculateBasePriceSizesType settingCalculateBasePriceSizesField;
        
        private bool settingCalculateBasePriceSizesFieldSpecified;
        
        private settingAddingCategoryAllowedType settingAddingCategoryAllowedField;
        
        private bool settingAddingCategoryAllowedFieldSpecified;
        
        private settingAddingSizeAllowedType settingAddingSizeAllowedField;
        
        private bool settingAddingSizeAllowedFieldSpecified;
        
        private settingAddingProducerAllowedType settingAddingProducerAllowedField;
        
        private bool settingAddingProducerAllowedFieldSpecified;
        
        private settingAddingSeriesAllowedType settingAddingSeriesAllowedField;
        
        private bool settingAddingSeriesAllowedFieldSpecified;
        
        private settingAddingSizeschartAllowedType settingAddingSizeschartAllowedField;
        
        private bool settingAddingSizeschartAllowedFieldSpecified;
        
        private settingDefaultCategoryType settingDefaultCategoryField;
        
        private settingDefaultSizesGroupType settingDefaultSizesGroupField;
        
        private string settingTextIdSeparatorField;
        
        private settingIgnoreRetailPricesInCaseOfPromotionType settingIgnoreRetailPricesInCaseOfPromotionField;
        
        private bool settingIgnoreRetailPricesInCaseOfPromotionFieldSpecified;
        
        private returnPromotionStatusType returnPromotionStatusField;
        
        private bool returnPromotionStatusFieldSpecified;
        
        private settingsRestoreDeletedProductsType settingsRestoreDeletedProductsField;
        
        private bool settingsRestoreDeletedProductsFieldSpecified;
        
        private settingsAddingDefaultShopMaskAllowedType settingsAddingDefaultShopMaskAllowedField;
        
        private bool settingsAddingDefaultShopMaskAllowedFieldSpecified;
        
        private int settingsAddingManuallySelectedShopMaskAllowedField;
        
        private bool settingsAddingManuallySelectedShopMaskAllowedFieldSpecified;
        
        private settingAddingSupplierAllowedType settingAddingSupplierAllowedField;
        
        private bool settingAddingSupplierAllowedFieldSpecified;
        
        private settingActualizeDelivererModeType settingActualizeDelivererModeField;
        
        private bool settingActualizeDelivererModeFieldSpecified;
        
        private settingDeleteIndividualDescriptionsByShopsMaskType settingDeleteIndividualDescriptionsByShopsMaskField;
        
        private settingDeleteIndividualMetaByShopsMaskType settingDeleteIndividualMetaByShopsMaskField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public settingModificationTypeType settingModificationType {
            get {
                return this.settingModificationTypeField;
            }
            set {
                this.settingModificationTypeField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(unchecked(-(-1850107732)) ^ 1850132028))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingModificationTypeSpecified {
            get {
                return this.settingModificationTypeFieldSpecified;
            }
            set {
                this.settingModificationTypeFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(329188470 ^ 329229804))));
            }
        }
        
        public string settingPriceFormat {
            get {
                return this.settingPriceFormatField;
            }
            set {
                this.settingPriceFormatField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(370811135 ^ 370835745))));
            }
        }
        
        public settingCalculateBasePriceSizesType settingCalculateBasePriceSizes {
            get {
                return this.settingCalculateBasePriceSizesField;
            }
            set {
                this.settingCalculateBasePriceSizesField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-1939275395 ^ -1939233925))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingCalculateBasePriceSizesSpecified {
            get {
                return this.settingCalculateBasePriceSizesFieldSpecified;
            }
            set {
                this.settingCalculateBasePriceSizesFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-851477306 ^ -851452288))));
            }
        }
        
        public settingAddingCategoryAllowedType settingAddingCategoryAllowed {
            get {
                return this.settingAddingCategoryAllowedField;
            }
            set {
                this.settingAddingCategoryAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(865782253 ^ 865758069))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingAddingCategoryAllowedSpecified {
            get {
                return this.settingAddingCategoryAllowedFieldSpecified;
            }
            set {
                this.settingAddingCategoryAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(unchecked(2095458588 - -1490711677) ^ -708821171))));
            }
        }
        
        public settingAddingSizeAllowedType settingAddingSizeAllowed {
            get {
                return this.settingAddingSizeAllowedField;
            }
            set {
                this.settingAddingSizeAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(unchecked(661964594 - -2047361242) ^ -1585599698))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingAddingSizeAllowedSpecified {
            get {
                return this.settingAddingSizeAllowedFieldSpecified;
            }
            set {
                this.settingAddingSizeAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(854667400 << 4 ^ 789818326))));
            }
        }
        
        public settingAddingProducerAllowedType settingAddingProducerAllowed {
            get {
                return this.settingAddingProducerAllowedField;
            }
            set {
                this.settingAddingProducerAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(2131359998 ^ 2131319650))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingAddingProducerAllowedSpecified {
            get {
                return this.settingAddingProducerAllowedFieldSpecified;
            }
            set {
                this.settingAddingProducerAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(unchecked(437713277 - -1110344623) ^ 1548082932))));
            }
        }
        
        public settingAddingSeriesAllowedType settingAddingSeriesAllowed {
            get {
                return this.settingAddingSeriesAllowedField;
            }
            set {
                this.settingAddingSeriesAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(900305407 << 2 ^ -693705766))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingAddingSeriesAllowedSpecified {
            get {
                return this.settingAddingSeriesAllowedFieldSpecified;
            }
            set {
                this.settingAddingSeriesAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-1858789968 ^ -1858749970))));
            }
        }
        
        public settingAddingSizeschartAllowedType settingAddingSizeschartAllowed {
            get {
                return this.settingAddingSizeschartAllowedField;
            }
            set {
                this.settingAddingSizeschartAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(unchecked(-1111614400 + 14257907) ^ -1097396325))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingAddingSizeschartAllowedSpecified {
            get {
                return this.settingAddingSizeschartAllowedFieldSpecified;
            }
            set {
                this.settingAddingSizeschartAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(270425211 ^ 270465171))));
            }
        }
        
        public settingDefaultCategoryType settingDefaultCategory {
            get {
                return this.settingDefaultCategoryField;
            }
            set {
                this.settingDefaultCategoryField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-759147068 ^ -759107330))));
            }
        }
        
        public settingDefaultSizesGroupType settingDefaultSizesGroup {
            get {
                return this.settingDefaultSizesGroupField;
            }
            set {
                this.settingDefaultSizesGroupField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(900305407 << 2 ^ -693706090))));
            }
        }
        
        public string settingTextIdSeparator {
            get {
                return this.settingTextIdSeparatorField;
            }
            set {
                this.settingTextIdSeparatorField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1691313758 << 6 ^ 869872158))));
            }
        }
        
        public settingIgnoreRetailPricesInCaseOfPromotionType settingIgnoreRetailPricesInCaseOfPromotion {
            get {
                return this.settingIgnoreRetailPricesInCaseOfPromotionField;
            }
            set {
                this.settingIgnoreRetailPricesInCaseOfPromotionField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1110242263 ^ 1110201881))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingIgnoreRetailPricesInCaseOfPromotionSpecified {
            get {
                return this.settingIgnoreRetailPricesInCaseOfPromotionFieldSpecified;
            }
            set {
                this.settingIgnoreRetailPricesInCaseOfPromotionFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-71868776 ^ -71829314))));
            }
        }
        
        public returnPromotionStatusType returnPromotionStatus {
            get {
                return this.returnPromotionStatusField;
            }
            set {
                this.returnPromotionStatusField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(570432271 ^ 570473887))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool returnPromotionStatusSpecified {
            get {
                return this.returnPromotionStatusFieldSpecified;
            }
            set {
                this.returnPromotionStatusFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1762816583 ^ 1762841849))));
            }
        }
        
        public settingsRestoreDeletedProductsType settingsRestoreDeletedProducts {
            get {
                return this.settingsRestoreDeletedProductsField;
            }
            set {
                this.settingsRestoreDeletedProductsField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(382632620 ^ 382608466))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingsRestoreDeletedProductsSpecified {
            get {
                return this.settingsRestoreDeletedProductsFieldSpecified;
            }
            set {
                this.settingsRestoreDeletedProductsFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-944450537 ^ -944475351))));
            }
        }
        
        public settingsAddingDefaultShopMaskAllowedType settingsAddingDefaultShopMaskAllowed {
            get {
                return this.settingsAddingDefaultShopMaskAllowedField;
            }
            set {
                this.settingsAddingDefaultShopMaskAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1182507481 ^ 1182467657))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingsAddingDefaultShopMaskAllowedSpecified {
            get {
                return this.settingsAddingDefaultShopMaskAllowedFieldSpecified;
            }
            set {
                this.settingsAddingDefaultShopMaskAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(unchecked(688006042 + -1986315009) ^ -1298282683))));
            }
        }
        
        public int settingsAddingManuallySelectedShopMaskAllowed {
            get {
                return this.settingsAddingManuallySelectedShopMaskAllowedField;
            }
            set {
                this.settingsAddingManuallySelectedShopMaskAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-886839314 ^ -421133768 ^ 767905260))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingsAddingManuallySelectedShopMaskAllowedSpecified {
            get {
                return this.settingsAddingManuallySelectedShopMaskAllowedFieldSpecified;
            }
            set {
                this.settingsAddingManuallySelectedShopMaskAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-702180828 ^ -702203204))));
            }
        }
        
        public settingAddingSupplierAllowedType settingAddingSupplierAllowed {
            get {
                return this.settingAddingSupplierAllowedField;
            }
            set {
                this.settingAddingSupplierAllowedField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1913665599 ^ 1913688375))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingAddingSupplierAllowedSpecified {
            get {
                return this.settingAddingSupplierAllowedFieldSpecified;
            }
            set {
                this.settingAddingSupplierAllowedFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1249159493 ^ 1249116161))));
            }
        }
        
        public settingActualizeDelivererModeType settingActualizeDelivererMode {
            get {
                return this.settingActualizeDelivererModeField;
            }
            set {
                this.settingActualizeDelivererModeField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(unchecked(-1077524727 - 1306939904) ^ 1910463643))));
            }
        }
        
        [System.Xml.Serialization.SoapIgnore()]
        public bool settingActualizeDelivererModeSpecified {
            get {
                return this.settingActualizeDelivererModeFieldSpecified;
            }
            set {
                this.settingActualizeDelivererModeFieldSpecified = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-1599092394 ^ -1599119226))));
            }
        }
        
        public settingDeleteIndividualDescriptionsByShopsMaskType settingDeleteIndividualDescriptionsByShopsMask {
            get {
                return this.settingDeleteIndividualDescriptionsByShopsMaskField;
            }
            set {
                this.settingDeleteIndividualDescriptionsByShopsMaskField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(854667400 << 4 ^ 789815968))));
            }
        }
        
        public settingDeleteIndividualMetaByShopsMaskType settingDeleteIndividualMetaByShopsMask {
            get {
                return this.settingDeleteIndividualMetaByShopsMaskField;
            }
            set {
                this.settingDeleteIndividualMetaByShopsMaskField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1762816583 ^ 1762842823))));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } remove { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler;
            if ((n != null)) {
                n(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public settingsType() {
            ModuleProtection.ModuleInitializer.Initialize();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class paramsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private settingsType settingsField;
        
        private picturesSettingsType picturesSettingsField;
        
        private productType[] productsField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public settingsType settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(1247361256 ^ 1247384120))));
            }
        }
        
        public picturesSettingsType picturesSettings {
            get {
                return this.picturesSettingsField;
            }
            set {
                this.picturesSettingsField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(-944450537 ^ -944472333))));
            }
        }
        
        public productType[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
                this.RaisePropertyChanged(((string)(StringEncryption.StringDecryptor.Decrypt(900305407 << 2 ^ -693744122))));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } remove { System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler; System.ComponentModel.PropertyChangedEventHandler o; do { o = n; System.ComponentModel.PropertyChangedEventHandler p = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove((System.Delegate)o, value); n = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, p, o); } while ((object)n != (object)o); } }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler n = propertyChangedHandler;
            if ((n != null)) {
                n(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public paramsType() {
            ModuleProtection.ModuleInitializer.Initialize();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ApiProductsPortTypeClient : System.ServiceModel.ClientBase<ApiProductsPortType>, ApiProductsPortType {
        
        public ApiProductsPortTypeClient() {
            ModuleProtection.ModuleInitializer.Initialize();
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            ModuleProtection.ModuleInitializer.Initialize();
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            ModuleProtection.ModuleInitializer.Initialize();
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            ModuleProtection.ModuleInitializer.Initialize();
        }
        
        public ApiProductsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            ModuleProtection.ModuleInitializer.Initialize();
        }
        
        public responseType update(requestType update1) {
            return base.Channel.update(update1);
        }
        
        public System.Threading.Tasks.Task<responseType> updateAsync(requestType update) {
            return base.Channel.updateAsync(update);
        }
    }
}
