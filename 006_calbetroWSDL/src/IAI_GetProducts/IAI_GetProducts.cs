namespace calbetro.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizeDeliveriesType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizesDispositionInSalesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private int productSizeQuantityOutsideStockField;
        
        private bool productSizeQuantityOutsideStockFieldSpecified;
        
        private int productSizeQuantityOwnStockField;
        
        private bool productSizeQuantityOwnStockFieldSpecified;
        
        private int productSizeQuantityAllStocksField;
        
        private bool productSizeQuantityAllStocksFieldSpecified;
        
        private int productSizeDisposition1dField;
        
        private bool productSizeDisposition1dFieldSpecified;
        
        private int productSizeDisposition2dField;
        
        private bool productSizeDisposition2dFieldSpecified;
        
        private int productSizeDisposition3dField;
        
        private bool productSizeDisposition3dFieldSpecified;
        
        private int productSizeDisposition4dField;
        
        private bool productSizeDisposition4dFieldSpecified;
        
        private int productSizeDisposition5dField;
        
        private bool productSizeDisposition5dFieldSpecified;
        
        private int productSizeDisposition6dField;
        
        private bool productSizeDisposition6dFieldSpecified;
        
        private int productSizeDisposition7dField;
        
        private bool productSizeDisposition7dFieldSpecified;
        
        private int productSizeDisposition1wField;
        
        private bool productSizeDisposition1wFieldSpecified;
        
        private int productSizeDisposition2wField;
        
        private bool productSizeDisposition2wFieldSpecified;
        
        private int productSizeDisposition3wField;
        
        private bool productSizeDisposition3wFieldSpecified;
        
        private int productSizeDisposition4wField;
        
        private bool productSizeDisposition4wFieldSpecified;
        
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
        public int productSizeQuantityOutsideStock {
            get {
                return this.productSizeQuantityOutsideStockField;
            }
            set {
                this.productSizeQuantityOutsideStockField = value;
                this.RaisePropertyChanged("productSizeQuantityOutsideStock");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityOutsideStockSpecified {
            get {
                return this.productSizeQuantityOutsideStockFieldSpecified;
            }
            set {
                this.productSizeQuantityOutsideStockFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityOutsideStockSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeQuantityOwnStock {
            get {
                return this.productSizeQuantityOwnStockField;
            }
            set {
                this.productSizeQuantityOwnStockField = value;
                this.RaisePropertyChanged("productSizeQuantityOwnStock");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityOwnStockSpecified {
            get {
                return this.productSizeQuantityOwnStockFieldSpecified;
            }
            set {
                this.productSizeQuantityOwnStockFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityOwnStockSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeQuantityAllStocks {
            get {
                return this.productSizeQuantityAllStocksField;
            }
            set {
                this.productSizeQuantityAllStocksField = value;
                this.RaisePropertyChanged("productSizeQuantityAllStocks");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityAllStocksSpecified {
            get {
                return this.productSizeQuantityAllStocksFieldSpecified;
            }
            set {
                this.productSizeQuantityAllStocksFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityAllStocksSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition1d {
            get {
                return this.productSizeDisposition1dField;
            }
            set {
                this.productSizeDisposition1dField = value;
                this.RaisePropertyChanged("productSizeDisposition1d");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition1dSpecified {
            get {
                return this.productSizeDisposition1dFieldSpecified;
            }
            set {
                this.productSizeDisposition1dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition1dSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition2d {
            get {
                return this.productSizeDisposition2dField;
            }
            set {
                this.productSizeDisposition2dField = value;
                this.RaisePropertyChanged("productSizeDisposition2d");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition2dSpecified {
            get {
                return this.productSizeDisposition2dFieldSpecified;
            }
            set {
                this.productSizeDisposition2dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition2dSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition3d {
            get {
                return this.productSizeDisposition3dField;
            }
            set {
                this.productSizeDisposition3dField = value;
                this.RaisePropertyChanged("productSizeDisposition3d");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition3dSpecified {
            get {
                return this.productSizeDisposition3dFieldSpecified;
            }
            set {
                this.productSizeDisposition3dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition3dSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition4d {
            get {
                return this.productSizeDisposition4dField;
            }
            set {
                this.productSizeDisposition4dField = value;
                this.RaisePropertyChanged("productSizeDisposition4d");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition4dSpecified {
            get {
                return this.productSizeDisposition4dFieldSpecified;
            }
            set {
                this.productSizeDisposition4dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition4dSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition5d {
            get {
                return this.productSizeDisposition5dField;
            }
            set {
                this.productSizeDisposition5dField = value;
                this.RaisePropertyChanged("productSizeDisposition5d");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition5dSpecified {
            get {
                return this.productSizeDisposition5dFieldSpecified;
            }
            set {
                this.productSizeDisposition5dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition5dSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition6d {
            get {
                return this.productSizeDisposition6dField;
            }
            set {
                this.productSizeDisposition6dField = value;
                this.RaisePropertyChanged("productSizeDisposition6d");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition6dSpecified {
            get {
                return this.productSizeDisposition6dFieldSpecified;
            }
            set {
                this.productSizeDisposition6dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition6dSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition7d {
            get {
                return this.productSizeDisposition7dField;
            }
            set {
                this.productSizeDisposition7dField = value;
                this.RaisePropertyChanged("productSizeDisposition7d");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition7dSpecified {
            get {
                return this.productSizeDisposition7dFieldSpecified;
            }
            set {
                this.productSizeDisposition7dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition7dSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition1w {
            get {
                return this.productSizeDisposition1wField;
            }
            set {
                this.productSizeDisposition1wField = value;
                this.RaisePropertyChanged("productSizeDisposition1w");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition1wSpecified {
            get {
                return this.productSizeDisposition1wFieldSpecified;
            }
            set {
                this.productSizeDisposition1wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition1wSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition2w {
            get {
                return this.productSizeDisposition2wField;
            }
            set {
                this.productSizeDisposition2wField = value;
                this.RaisePropertyChanged("productSizeDisposition2w");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition2wSpecified {
            get {
                return this.productSizeDisposition2wFieldSpecified;
            }
            set {
                this.productSizeDisposition2wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition2wSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition3w {
            get {
                return this.productSizeDisposition3wField;
            }
            set {
                this.productSizeDisposition3wField = value;
                this.RaisePropertyChanged("productSizeDisposition3w");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition3wSpecified {
            get {
                return this.productSizeDisposition3wFieldSpecified;
            }
            set {
                this.productSizeDisposition3wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition3wSpecified");
            }
        }
        
        /// <remarks/>
        public int productSizeDisposition4w {
            get {
                return this.productSizeDisposition4wField;
            }
            set {
                this.productSizeDisposition4wField = value;
                this.RaisePropertyChanged("productSizeDisposition4w");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition4wSpecified {
            get {
                return this.productSizeDisposition4wFieldSpecified;
            }
            set {
                this.productSizeDisposition4wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition4wSpecified");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizesDispositionInAuctionsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private int productSizeQuantityField;
        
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
        public int productSizeQuantity {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productSizesDispositionsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productSizesDispositionInAuctionsType[] productSizesDispositionsInAuctionsField;
        
        private productSizesDispositionInSalesType[] productSizesDispositionsInSalesField;
        
        /// <remarks/>
        public productSizesDispositionInAuctionsType[] productSizesDispositionsInAuctions {
            get {
                return this.productSizesDispositionsInAuctionsField;
            }
            set {
                this.productSizesDispositionsInAuctionsField = value;
                this.RaisePropertyChanged("productSizesDispositionsInAuctions");
            }
        }
        
        /// <remarks/>
        public productSizesDispositionInSalesType[] productSizesDispositionsInSales {
            get {
                return this.productSizesDispositionsInSalesField;
            }
            set {
                this.productSizesDispositionsInSalesField = value;
                this.RaisePropertyChanged("productSizesDispositionsInSales");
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
