namespace calbetro.WSDL.IAI_GetProducts {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizeAttributesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private string productSizeCodeProducerField;
        
        private string productSizeCodeDelivererField;
        
        private string productInPersistentField;
        
        private productObservedByClientType[] productObservedByClientsField;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productPromoRetailPriceField;
        
        private bool productPromoRetailPriceFieldSpecified;
        
        private float productWholesalePriceField;
        
        private bool productWholesalePriceFieldSpecified;
        
        private float productPromoWholesalePriceField;
        
        private bool productPromoWholesalePriceFieldSpecified;
        
        private float productMinimalPriceField;
        
        private bool productMinimalPriceFieldSpecified;
        
        private float productAutomaticCalculationPriceField;
        
        private bool productAutomaticCalculationPriceFieldSpecified;
        
        private float productPosPriceField;
        
        private bool productPosPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceField;
        
        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        private int productSizeWeightField;
        
        private bool productSizeWeightFieldSpecified;
        
        private int productSizeWeightWithoutPackagingField;
        
        private bool productSizeWeightWithoutPackagingFieldSpecified;
        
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
        public string productSizeCodeProducer {

            get {

                return this.productSizeCodeProducerField;

            }

            set {

                this.productSizeCodeProducerField = value;

                this.RaisePropertyChanged("productSizeCodeProducer");

            }

        }
        
        /// <remarks/>
        public string productSizeCodeDeliverer {

            get {

                return this.productSizeCodeDelivererField;

            }

            set {

                this.productSizeCodeDelivererField = value;

                this.RaisePropertyChanged("productSizeCodeDeliverer");

            }

        }
        
        /// <remarks/>
        public string productInPersistent {

            get {

                return this.productInPersistentField;

            }

            set {

                this.productInPersistentField = value;

                this.RaisePropertyChanged("productInPersistent");

            }

        }
        
        /// <remarks/>
        public productObservedByClientType[] productObservedByClients {

            get {

                return this.productObservedByClientsField;

            }

            set {

                this.productObservedByClientsField = value;

                this.RaisePropertyChanged("productObservedByClients");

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
        public float productPromoRetailPrice {

            get {

                return this.productPromoRetailPriceField;

            }

            set {

                this.productPromoRetailPriceField = value;

                this.RaisePropertyChanged("productPromoRetailPrice");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoRetailPriceSpecified {

            get {

                return this.productPromoRetailPriceFieldSpecified;

            }

            set {

                this.productPromoRetailPriceFieldSpecified = value;

                this.RaisePropertyChanged("productPromoRetailPriceSpecified");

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
        public float productPromoWholesalePrice {

            get {

                return this.productPromoWholesalePriceField;

            }

            set {

                this.productPromoWholesalePriceField = value;

                this.RaisePropertyChanged("productPromoWholesalePrice");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoWholesalePriceSpecified {

            get {

                return this.productPromoWholesalePriceFieldSpecified;

            }

            set {

                this.productPromoWholesalePriceFieldSpecified = value;

                this.RaisePropertyChanged("productPromoWholesalePriceSpecified");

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
        public float productAutomaticCalculationPrice {

            get {

                return this.productAutomaticCalculationPriceField;

            }

            set {

                this.productAutomaticCalculationPriceField = value;

                this.RaisePropertyChanged("productAutomaticCalculationPrice");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAutomaticCalculationPriceSpecified {

            get {

                return this.productAutomaticCalculationPriceFieldSpecified;

            }

            set {

                this.productAutomaticCalculationPriceFieldSpecified = value;

                this.RaisePropertyChanged("productAutomaticCalculationPriceSpecified");

            }

        }
        
        /// <remarks/>
        public float productPosPrice {

            get {

                return this.productPosPriceField;

            }

            set {

                this.productPosPriceField = value;

                this.RaisePropertyChanged("productPosPrice");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPosPriceSpecified {

            get {

                return this.productPosPriceFieldSpecified;

            }

            set {

                this.productPosPriceFieldSpecified = value;

                this.RaisePropertyChanged("productPosPriceSpecified");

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
        public float productStrikethroughWholesalePrice {

            get {

                return this.productStrikethroughWholesalePriceField;

            }

            set {

                this.productStrikethroughWholesalePriceField = value;

                this.RaisePropertyChanged("productStrikethroughWholesalePrice");

            }

        }
        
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
        public int productSizeWeight {

            get {

                return this.productSizeWeightField;

            }

            set {

                this.productSizeWeightField = value;

                this.RaisePropertyChanged("productSizeWeight");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeWeightSpecified {

            get {

                return this.productSizeWeightFieldSpecified;

            }

            set {

                this.productSizeWeightFieldSpecified = value;

                this.RaisePropertyChanged("productSizeWeightSpecified");

            }

        }
        
        /// <remarks/>
        public int productSizeWeightWithoutPackaging {

            get {

                return this.productSizeWeightWithoutPackagingField;

            }

            set {

                this.productSizeWeightWithoutPackagingField = value;

                this.RaisePropertyChanged("productSizeWeightWithoutPackaging");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeWeightWithoutPackagingSpecified {

            get {

                return this.productSizeWeightWithoutPackagingFieldSpecified;

            }

            set {

                this.productSizeWeightWithoutPackagingFieldSpecified = value;

                this.RaisePropertyChanged("productSizeWeightWithoutPackagingSpecified");

            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class stockAdditionalLocationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stockAdditionalLocationIdField;
        
        private bool stockAdditionalLocationIdFieldSpecified;
        
        private string stockAdditionalLocationTextIdField;
        
        private string stockAdditionalLocationCodeField;
        
        /// <remarks/>
        public int stockAdditionalLocationId {

            get {

                return this.stockAdditionalLocationIdField;

            }

            set {

                this.stockAdditionalLocationIdField = value;

                this.RaisePropertyChanged("stockAdditionalLocationId");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockAdditionalLocationIdSpecified {

            get {

                return this.stockAdditionalLocationIdFieldSpecified;

            }

            set {

                this.stockAdditionalLocationIdFieldSpecified = value;

                this.RaisePropertyChanged("stockAdditionalLocationIdSpecified");

            }

        }
        
        /// <remarks/>
        public string stockAdditionalLocationTextId {

            get {

                return this.stockAdditionalLocationTextIdField;

            }

            set {

                this.stockAdditionalLocationTextIdField = value;

                this.RaisePropertyChanged("stockAdditionalLocationTextId");

            }

        }
        
        /// <remarks/>
        public string stockAdditionalLocationCode {

            get {

                return this.stockAdditionalLocationCodeField;

            }

            set {

                this.stockAdditionalLocationCodeField = value;

                this.RaisePropertyChanged("stockAdditionalLocationCode");

            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizeLocationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private int stockLocationIdField;
        
        private bool stockLocationIdFieldSpecified;
        
        private string stockLocationTextIdField;
        
        private string stockLocationCodeField;
        
        private stockAdditionalLocationType[] stockAdditionalLocationsField;
        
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
        public int stockLocationId {

            get {

                return this.stockLocationIdField;

            }

            set {

                this.stockLocationIdField = value;

                this.RaisePropertyChanged("stockLocationId");

            }

        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockLocationIdSpecified {

            get {

                return this.stockLocationIdFieldSpecified;

            }

            set {

                this.stockLocationIdFieldSpecified = value;

                this.RaisePropertyChanged("stockLocationIdSpecified");

            }

        }
        
        /// <remarks/>
        public string stockLocationTextId {

            get {

                return this.stockLocationTextIdField;

            }

            set {

                this.stockLocationTextIdField = value;

                this.RaisePropertyChanged("stockLocationTextId");

            }

        }
        
        /// <remarks/>
        public string stockLocationCode {

            get {

                return this.stockLocationCodeField;

            }

            set {

                this.stockLocationCodeField = value;

                this.RaisePropertyChanged("stockLocationCode");

            }

        }
        
        /// <remarks/>
        public stockAdditionalLocationType[] stockAdditionalLocations {

            get {

                return this.stockAdditionalLocationsField;

            }

            set {

                this.stockAdditionalLocationsField = value;

                this.RaisePropertyChanged("stockAdditionalLocations");

            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizesStockLocationsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stockIdField;
        
        private bool stockIdFieldSpecified;
        
        private productSizeLocationType[] productSizesLocationField;
        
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
        public productSizeLocationType[] productSizesLocation {

            get {

                return this.productSizesLocationField;

            }

            set {

                this.productSizesLocationField = value;

                this.RaisePropertyChanged("productSizesLocation");

            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizeGoodsReceivedNotesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private float productSizeQuantityField;
        
        private bool productSizeQuantityFieldSpecified;
        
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
        public float productSizeQuantity {

            get {

                return this.productSizeQuantityField;

            }

            set {

                this.productSizeQuantityField = value;

                this.RaisePropertyChanged("productSizeQuantity");

            }

        }
        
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

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
