namespace calbetro.WSDL.IAI_SetOrders {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class responseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private errorsType errorsField;
        
        private resultsType resultsField;
        
        public errorsType errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(167145337 - 1442246248) ^ -1275087105));
            }
        }
        
        public resultsType results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(254564974 - 14356909 ^ 240222015));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.PropertyChanged;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class settingsType : object, System.ComponentModel.INotifyPropertyChanged {
        private dontSendMailType dontSendMailField;
        private bool dontSendMailFieldSpecified;
        private dontSendSMSType dontSendSMSField;
        private bool dontSendSMSFieldSpecified;

        public dontSendMailType dontSendMail {
            get {
                return this.dontSendMailField;
            }
            set {
                this.dontSendMailField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1178838742 - 28017270 ^ 1150849720)));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool dontSendMailSpecified {
            get {
                return this.dontSendMailFieldSpecified;
            }
            set {
                this.dontSendMailFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-738081908 ^ -738101896));
            }
        }
        
        public dontSendSMSType dontSendSMS {
            get {
                return this.dontSendSMSField;
            }
            set {
                this.dontSendSMSField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-746102761 - 1508480213 ^ 2040364128)));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool dontSendSMSSpecified {
            get {
                return this.dontSendSMSFieldSpecified;
            }
            set {
                this.dontSendSMSFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(656823093 ^ 656860169));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.PropertyChanged;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class parameterValueType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueIdField;

        public string valueId {
            get {
                return this.valueIdField;
            }
            set {
                this.valueIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1742113978 ^ 1742093266));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.PropertyChanged;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class priceFormulaParameterType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string parameterIdField;
        
        private string parameterValueField;
        
        private parameterValueType[] parameterValuesField;

        public string parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-586248471 ^ -586220197));
            }
        }
        
        public string parameterValue {
            get {
                return this.parameterValueField;
            }
            set {
                this.parameterValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1296942266 >> 6 ^ 20283496));
            }
        }
        
        public parameterValueType[] parameterValues {
            get {
                return this.parameterValuesField;
            }
            set {
                this.parameterValuesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-155782863 + 1906611629 ^ 1750806852));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.PropertyChanged;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class productBundleItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productIdField;

        private bool productIdFieldSpecified;

        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productIndexField;

        public int productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(804526533 ^ 804531513));
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIdSpecified {
            get {
                return this.productIdFieldSpecified;
            }
            set {
                this.productIdFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-770362016 - -1660584435 ^ 890208833)));
            }
        }

        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(688006042 + -1986315009 ^ -1298311773)));
            }
        }
        
        public string sizePanelName {
            get {
                return this.sizePanelNameField;
            }
            set {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(900305407 << 2 ^ -693756196));
            }
        }
        
        public string productIndex {
            get {
                return this.productIndexField;
            }
            set {
                this.productIndexField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1250797024 ^ 1250792158));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.PropertyChanged;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class productType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productIdField;
        
        private bool productIdFieldSpecified;
        
        private string sizeIdField;
        
        private string productSizeCodeExternalField;
        
        private int basketPositionField;
        
        private bool basketPositionFieldSpecified;
        
        private int stockIdField;
        
        private bool stockIdFieldSpecified;
        
        private bool productFreeField;
        
        private bool productFreeFieldSpecified;
        
        private float forceLoyaltyPointsField;
        
        private bool forceLoyaltyPointsFieldSpecified;
        
        private float productQuantityField;
        
        private bool productQuantityFieldSpecified;
        
        private productQuantityOperationTypeType productQuantityOperationTypeField;
        
        private bool productQuantityOperationTypeFieldSpecified;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productVatField;
        
        private bool productVatFieldSpecified;
        
        private string productVatFreeField;
        
        private string remarksToProductField;
        
        private productBundleItemType[] productBundleItemsField;
        
        private priceFormulaParameterType[] priceFormulaParametersField;

        public int productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1173944445 ^ 1173933185));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIdSpecified {
            get {
                return this.productIdFieldSpecified;
            }
            set {
                this.productIdFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2006863459 ^ -2006874993));
            }
        }
        
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(597857244 >> 5 ^ 18686372));
            }
        }
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-944450537 ^ -944447139));
            }
        }
        
        public int basketPosition {
            get {
                return this.basketPositionField;
            }
            set {
                this.basketPositionField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1685774919 + 1480621802 ^ -205182283)));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool basketPositionSpecified {
            get {
                return this.basketPositionFieldSpecified;
            }
            set {
                this.basketPositionFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1156302624 << 5 ^ 1653058102));
            }
        }
        
        public int stockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1685427016 ^ 1685432046));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockIdSpecified {
            get {
                return this.stockIdFieldSpecified;
            }
            set {
                this.stockIdFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2023939120 << 1 ^ 247099928));
            }
        }
        
        public bool productFree {
            get {
                return this.productFreeField;
            }
            set {
                this.productFreeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2023939120 << 1 ^ 247132188));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productFreeSpecified {
            get {
                return this.productFreeFieldSpecified;
            }
            set {
                this.productFreeFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-944450537 ^ -944479295));
            }
        }
        
        public float forceLoyaltyPoints {
            get {
                return this.forceLoyaltyPointsField;
            }
            set {
                this.forceLoyaltyPointsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1634340083)) ^ -1634383089));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool forceLoyaltyPointsSpecified {
            get {
                return this.forceLoyaltyPointsFieldSpecified;
            }
            set {
                this.forceLoyaltyPointsFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-2142340508)) ^ 2142322102));
            }
        }
        
        public float productQuantity {
            get {
                return this.productQuantityField;
            }
            set {
                this.productQuantityField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1905482084 ^ -209010284 ^ -2112282476));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productQuantitySpecified {
            get {
                return this.productQuantityFieldSpecified;
            }
            set {
                this.productQuantityFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1410710617 ^ 1410663647));
            }
        }
        
        public productQuantityOperationTypeType productQuantityOperationType {
            get {
                return this.productQuantityOperationTypeField;
            }
            set {
                this.productQuantityOperationTypeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2138400281 >> 6 ^ -33385763));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productQuantityOperationTypeSpecified {
            get {
                return this.productQuantityOperationTypeFieldSpecified;
            }
            set {
                this.productQuantityOperationTypeFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-2142340508)) ^ 2142322026));
            }
        }
        
        public float productRetailPrice {
            get {
                return this.productRetailPriceField;
            }
            set {
                this.productRetailPriceField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(709082659 ^ 709069109));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRetailPriceSpecified {
            get {
                return this.productRetailPriceFieldSpecified;
            }
            set {
                this.productRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-851477306 ^ -851501670));
            }
        }
        
        public float productVat {
            get {
                return this.productVatField;
            }
            set {
                this.productVatField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(661964594 - -2047361242 ^ -1585607930)));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productVatSpecified {
            get {
                return this.productVatFieldSpecified;
            }
            set {
                this.productVatFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-627240025 ^ -627208059));
            }
        }
        
        public string productVatFree {
            get {
                return this.productVatFreeField;
            }
            set {
                this.productVatFreeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1685774919 + 1480621802 ^ -205185041)));
            }
        }
        
        public string remarksToProduct {
            get {
                return this.remarksToProductField;
            }
            set {
                this.remarksToProductField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1893390890 ^ -1893360494));
            }
        }
        
        public productBundleItemType[] productBundleItems {
            get {
                return this.productBundleItemsField;
            }
            set {
                this.productBundleItemsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(270425211 ^ 270460179));
            }
        }
        
        public priceFormulaParameterType[] priceFormulaParameters {
            get {
                return this.priceFormulaParametersField;
            }
            set {
                this.priceFormulaParametersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1153934298 >> 4 ^ 72090395));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.PropertyChanged;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
