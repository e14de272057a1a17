namespace calbetro.WSDL.IAI_SetProducts {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using ModuleProtection;
    using StringSupport;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizeType : object, System.ComponentModel.INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private int productWeightField;
        
        private bool productWeightFieldSpecified;
        
        private int productWeightNetField;
        
        private bool productWeightNetFieldSpecified;
        
        private float productPurchasePriceGrossLastField;
        
        private bool productPurchasePriceGrossLastFieldSpecified;
        
        private float productPurchasePriceNetLastField;
        
        private bool productPurchasePriceNetLastFieldSpecified;
        
        private string productSizeCodeExternalField;
        
        private productStocksDataType productStocksDataField;
        
        private string productSizeCodeProducerField;
        
        private string productSizeCodeDelivererField;

        public productSizeType() {
            ModuleInitializer.Run();
        }

        public string sizeId
        {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-1409307666 << 6 ^ -1388870));
            }
        }
        
        public string sizePanelName {
            get {
                return this.sizePanelNameField;
            }
            set {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(~2064522744 ^ -2064532697));
            }
        }
        
        public int productWeight {
            get {
                return this.productWeightField;
            }
            set {
                this.productWeightField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-1939275395 ^ -1939246635));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWeightSpecified {
            get {
                return this.productWeightFieldSpecified;
            }
            set {
                this.productWeightFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(-1700397129 + 2044608945) ^ 344207790));
            }
        }
        
        public int productWeightNet {
            get {
                return this.productWeightNetField;
            }
            set {
                this.productWeightNetField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(570432271 ^ 570452985));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWeightNetSpecified {
            get {
                return this.productWeightNetFieldSpecified;
            }
            set {
                this.productWeightNetFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-594654184 ^ -594658046));
            }
        }
        
        public float productPurchasePriceGrossLast {
            get {
                return this.productPurchasePriceGrossLastField;
            }
            set {
                this.productPurchasePriceGrossLastField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(-(-1784187285)) ^ 1784215749));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPurchasePriceGrossLastSpecified {
            get {
                return this.productPurchasePriceGrossLastFieldSpecified;
            }
            set {
                this.productPurchasePriceGrossLastFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(1250797024 ^ 1250808942));
            }
        }
        
        public float productPurchasePriceNetLast {
            get {
                return this.productPurchasePriceNetLastField;
            }
            set {
                this.productPurchasePriceNetLastField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(854667400 << 4 ^ 789805406));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPurchasePriceNetLastSpecified {
            get {
                return this.productPurchasePriceNetLastFieldSpecified;
            }
            set {
                this.productPurchasePriceNetLastFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(~-1231615001 ^ 1231586816));
            }
        }
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(~-217218706 ^ 217205723));
            }
        }
        
        public productStocksDataType productStocksData {
            get {
                return this.productStocksDataField;
            }
            set {
                this.productStocksDataField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-818112360 ^ -818091268));
            }
        }
        
        public string productSizeCodeProducer {
            get {
                return this.productSizeCodeProducerField;
            }
            set {
                this.productSizeCodeProducerField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(570432271 ^ 570452357));
            }
        }
        
        public string productSizeCodeDeliverer {
            get {
                return this.productSizeCodeDelivererField;
            }
            set {
                this.productSizeCodeDelivererField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(457831819 ^ 457803575));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class associatedProductType : object, System.ComponentModel.INotifyPropertyChanged {

    public event PropertyChangedEventHandler PropertyChanged;
        
        private int associatedProductIdField;
        
        private bool associatedProductIdFieldSpecified;
        
        private string associatedProductNameField;
        
        private string associatedProductCodeField;

        public associatedProductType() {
            ModuleInitializer.Run();
        }

        public int associatedProductId {
            get {
                return this.associatedProductIdField;
            }
            set {
                this.associatedProductIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(-1246614913 - 1601328193) ^ 1447011534));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool associatedProductIdSpecified {
            get {
                return this.associatedProductIdFieldSpecified;
            }
            set {
                this.associatedProductIdFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(1606553555 ^ 1606581449));
            }
        }
        
        public string associatedProductName {
            get {
                return this.associatedProductNameField;
            }
            set {
                this.associatedProductNameField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(-(-1563923917)) ^ 1563944603));
            }
        }
        
        public string associatedProductCode {
            get {
                return this.associatedProductCodeField;
            }
            set {
                this.associatedProductCodeField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-586248471 ^ -586220179));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class priceModifierValueType : object, System.ComponentModel.INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;
        
        private int parameterIdField;
        
        private int modifierValueField;
        
        private modifierTypeType modifierTypeField;

        public priceModifierValueType() {
            ModuleInitializer.Run();
        }

        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(1153934298 >> 4 ^ 72092047));
            }
        }
        
        public int modifierValue {
            get {
                return this.modifierValueField;
            }
            set {
                this.modifierValueField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(709082659 ^ 709086703));
            }
        }
        
        public modifierTypeType modifierType {
            get {
                return this.modifierTypeField;
            }
            set {
                this.modifierTypeField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(1397705577 >> 2 ^ 349413680));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class parameterConfigurableType : object, System.ComponentModel.INotifyPropertyChanged {

    public event PropertyChangedEventHandler PropertyChanged;
        
        private int parameterIdField;
        
        private priceConfigurableTypeType priceConfigurableTypeField;
        
        private priceModifierValueType[] priceModifierValuesField;

        public parameterConfigurableType() {
            ModuleInitializer.Run();
        }

        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(709082659 ^ 709086609));
            }
        }
        
        public priceConfigurableTypeType priceConfigurableType {
            get {
                return this.priceConfigurableTypeField;
            }
            set {
                this.priceConfigurableTypeField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(632019324 ^ 632008058));
            }
        }
        
        public priceModifierValueType[] priceModifierValues {
            get {
                return this.priceModifierValuesField;
            }
            set {
                this.priceModifierValuesField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(504388022 ^ 504376706));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productParameterDistinctionType : object, System.ComponentModel.INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;
        
        private int parameterIdField;
        
        private bool parameterIdFieldSpecified;
        
        private string parameterNameField;
        
        private int parameterValueIdField;
        
        private bool parameterValueIdFieldSpecified;
        
        private string parameterValueNameField;

        public productParameterDistinctionType() {
            ModuleInitializer.Run();
        }

        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-944450537 ^ -944461915));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool parameterIdSpecified {
            get {
                return this.parameterIdFieldSpecified;
            }
            set {
                this.parameterIdFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(-(-1494700818)) ^ 1494689612));
            }
        }
        
        public string parameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(167145337 - 1442246248) ^ -1275071077));
            }
        }
        
        public int parameterValueId {
            get {
                return this.parameterValueIdField;
            }
            set {
                this.parameterValueIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(~-1231615001 ^ 1231585456));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool parameterValueIdSpecified {
            get {
                return this.parameterValueIdFieldSpecified;
            }
            set {
                this.parameterValueIdFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(1178838742 - 28017270) ^ 1150832812));
            }
        }
        
        public string parameterValueName {
            get {
                return this.parameterValueNameField;
            }
            set {
                this.parameterValueNameField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(662457106 + 828228878) ^ 1490707746));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSpecialType : object, System.ComponentModel.INotifyPropertyChanged {

    public event PropertyChangedEventHandler PropertyChanged;
        
        private string promoteIsEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemNormalPriceNetField;
        
        private bool promoteItemNormalPriceNetFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceNetField;
        
        private bool promoteItemWholesaleNormalPriceNetFieldSpecified;
        
        private string promoteItemEndingDateField;

        public productSpecialType() {
            ModuleInitializer.Run();
        }

        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-2110898012 ^ -2110884250));
            }
        }
        
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(632019324 ^ 632024986));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-2023939120 << 1 ^ 247083658));
            }
        }
        
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(1285837025 - 993747000) ^ 292062661));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-2017536158 >> 4 ^ -126117676));
            }
        }
        
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-2036730594 ^ -2036760332));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(1762816583 ^ 1762788459));
            }
        }
        
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(2077301918 >> 4 ^ 129853257));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(-(1634340083)) ^ -1634368059));
            }
        }
        
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(unchecked(-(-1226395201)) ^ 1226389859));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
