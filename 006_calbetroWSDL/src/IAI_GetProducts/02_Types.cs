namespace calbetro.WSDL.IAI_GetProducts {
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class productSizeReservationsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float productSizeReservationAdhocField;
        
        private bool productSizeReservationAdhocFieldSpecified;
        
        private float productSizeReservationAuctionField;
        
        private bool productSizeReservationAuctionFieldSpecified;
        
        private float productSizeReservationClientField;
        
        private bool productSizeReservationClientFieldSpecified;
        
        private float productSizeReservationOrderField;
        
        private bool productSizeReservationOrderFieldSpecified;
        
        private float productSizeReservationRetailField;
        
        private bool productSizeReservationRetailFieldSpecified;
        
        private float productSizeReservationWholesaleField;
        
        private bool productSizeReservationWholesaleFieldSpecified;

        /// <remarks/>
        public float productSizeReservationAdhoc {
            get {
                return this.productSizeReservationAdhocField;
            }
            set {
                this.productSizeReservationAdhocField = value;
                this.RaisePropertyChanged("productSizeReservationAdhoc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationAdhocSpecified {
            get {
                return this.productSizeReservationAdhocFieldSpecified;
            }
            set {
                this.productSizeReservationAdhocFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationAdhocSpecified");
            }
        }
        
        /// <remarks/>
        public float productSizeReservationAuction {
            get {
                return this.productSizeReservationAuctionField;
            }
            set {
                this.productSizeReservationAuctionField = value;
                this.RaisePropertyChanged("productSizeReservationAuction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationAuctionSpecified {
            get {
                return this.productSizeReservationAuctionFieldSpecified;
            }
            set {
                this.productSizeReservationAuctionFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationAuctionSpecified");
            }
        }
        
        /// <remarks/>
        public float productSizeReservationClient {
            get {
                return this.productSizeReservationClientField;
            }
            set {
                this.productSizeReservationClientField = value;
                this.RaisePropertyChanged("productSizeReservationClient");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationClientSpecified {
            get {
                return this.productSizeReservationClientFieldSpecified;
            }
            set {
                this.productSizeReservationClientFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationClientSpecified");
            }
        }
        
        /// <remarks/>
        public float productSizeReservationOrder {
            get {
                return this.productSizeReservationOrderField;
            }
            set {
                this.productSizeReservationOrderField = value;
                this.RaisePropertyChanged("productSizeReservationOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationOrderSpecified {
            get {
                return this.productSizeReservationOrderFieldSpecified;
            }
            set {
                this.productSizeReservationOrderFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationOrderSpecified");
            }
        }
        
        /// <remarks/>
        public float productSizeReservationRetail {
            get {
                return this.productSizeReservationRetailField;
            }
            set {
                this.productSizeReservationRetailField = value;
                this.RaisePropertyChanged("productSizeReservationRetail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationRetailSpecified {
            get {
                return this.productSizeReservationRetailFieldSpecified;
            }
            set {
                this.productSizeReservationRetailFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationRetailSpecified");
            }
        }
        
        /// <remarks/>
        public float productSizeReservationWholesale {
            get {
                return this.productSizeReservationWholesaleField;
            }
            set {
                this.productSizeReservationWholesaleField = value;
                this.RaisePropertyChanged("productSizeReservationWholesale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationWholesaleSpecified {
            get {
                return this.productSizeReservationWholesaleFieldSpecified;
            }
            set {
                this.productSizeReservationWholesaleFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationWholesaleSpecified");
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
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class productSizeDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private float productSizeQuantityField;
        
        private bool productSizeQuantityFieldSpecified;
        
        private productSizeReservationsType productSizeReservationsField;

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
        public string sizePanelName {
            get {
                return this.sizePanelNameField;
            }
            set {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged("sizePanelName");
            }
        }
        
        /// <remarks/>
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }
        
        /// <remarks/>
        public float productSizeQuantity {
            get {
                return this.productSizeQuantityField;
            }
            set {
                this.productSizeQuantityField = value;
                this.RaisePropertyChanged("productSizeQuantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantitySpecified {
            get {
                return this.productSizeQuantityFieldSpecified;
            }
            set {
                this.productSizeQuantityFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantitySpecified");
            }
        }
        
        /// <remarks/>
        public productSizeReservationsType productSizeReservations {
            get {
                return this.productSizeReservationsField;
            }
            set {
                this.productSizeReservationsField = value;
                this.RaisePropertyChanged("productSizeReservations");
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
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class productStockQuantitiesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stockIdField;
        
        private bool stockIdFieldSpecified;
        
        private productSizeDataType[] productSizesDataField;

        /// <remarks/>
        public int stockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
                this.RaisePropertyChanged("stockId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockIdSpecified {
            get {
                return this.stockIdFieldSpecified;
            }
            set {
                this.stockIdFieldSpecified = value;
                this.RaisePropertyChanged("stockIdSpecified");
            }
        }
        
        /// <remarks/>
        public productSizeDataType[] productSizesData {
            get {
                return this.productSizesDataField;
            }
            set {
                this.productSizesDataField = value;
                this.RaisePropertyChanged("productSizesData");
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
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class productStocksDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productStockQuantitiesType[] productStocksQuantitiesField;
        
        private productStockQuantitiesType[] productAuctionsQuantitiesField;
        
        private productStockQuantitiesType[] productOrdersUnfinishedQuantitiesField;
        
        private productSizesDispositionsType productSizesDispositionsField;
        
        private productSizeDeliveriesType[] productSizesDeliveriesField;
        
        private productSizeGoodsReceivedNotesType[] productSizesGoodsReceivedNotesField;
        
        private productSizesStockLocationsType[] productSizesStocksLocationsField;

        /// <remarks/>
        public productStockQuantitiesType[] productStocksQuantities {
            get {
                return this.productStocksQuantitiesField;
            }
            set {
                this.productStocksQuantitiesField = value;
                this.RaisePropertyChanged("productStocksQuantities");
            }
        }
        
        /// <remarks/>
        public productStockQuantitiesType[] productAuctionsQuantities {
            get {
                return this.productAuctionsQuantitiesField;
            }
            set {
                this.productAuctionsQuantitiesField = value;
                this.RaisePropertyChanged("productAuctionsQuantities");
            }
        }
        
        /// <remarks/>
        public productStockQuantitiesType[] productOrdersUnfinishedQuantities {
            get {
                return this.productOrdersUnfinishedQuantitiesField;
            }
            set {
                this.productOrdersUnfinishedQuantitiesField = value;
                this.RaisePropertyChanged("productOrdersUnfinishedQuantities");
            }
        }
        
        /// <remarks/>
        public productSizesDispositionsType productSizesDispositions {
            get {
                return this.productSizesDispositionsField;
            }
            set {
                this.productSizesDispositionsField = value;
                this.RaisePropertyChanged("productSizesDispositions");
            }
        }
        
        /// <remarks/>
        public productSizeDeliveriesType[] productSizesDeliveries {
            get {
                return this.productSizesDeliveriesField;
            }
            set {
                this.productSizesDeliveriesField = value;
                this.RaisePropertyChanged("productSizesDeliveries");
            }
        }
        
        /// <remarks/>
        public productSizeGoodsReceivedNotesType[] productSizesGoodsReceivedNotes {
            get {
                return this.productSizesGoodsReceivedNotesField;
            }
            set {
                this.productSizesGoodsReceivedNotesField = value;
                this.RaisePropertyChanged("productSizesGoodsReceivedNotes");
            }
        }
        
        /// <remarks/>
        public productSizesStockLocationsType[] productSizesStocksLocations {
            get {
                return this.productSizesStocksLocationsField;
            }
            set {
                this.productSizesStocksLocationsField = value;
                this.RaisePropertyChanged("productSizesStocksLocations");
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
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class productParameterDistinctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parameterIdField;
        
        private bool parameterIdFieldSpecified;
        
        private string parameterNameField;
        
        private int parameterValueIdField;
        
        private bool parameterValueIdFieldSpecified;
        
        private string parameterValueNameField;

        /// <remarks/>
        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged("parameterId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool parameterIdSpecified {
            get {
                return this.parameterIdFieldSpecified;
            }
            set {
                this.parameterIdFieldSpecified = value;
                this.RaisePropertyChanged("parameterIdSpecified");
            }
        }
        
        /// <remarks/>
        public string parameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
                this.RaisePropertyChanged("parameterName");
            }
        }
        
        /// <remarks/>
        public int parameterValueId {
            get {
                return this.parameterValueIdField;
            }
            set {
                this.parameterValueIdField = value;
                this.RaisePropertyChanged("parameterValueId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool parameterValueIdSpecified {
            get {
                return this.parameterValueIdFieldSpecified;
            }
            set {
                this.parameterValueIdFieldSpecified = value;
                this.RaisePropertyChanged("parameterValueIdSpecified");
            }
        }
        
        /// <remarks/>
        public string parameterValueName {
            get {
                return this.parameterValueNameField;
            }
            set {
                this.parameterValueNameField = value;
                this.RaisePropertyChanged("parameterValueName");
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
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class productSpecialType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
