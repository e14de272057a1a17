namespace calbetro.WSDL.IAI_SetProducts {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productDistinguishedType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteIsEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemNormalPriceNetField;
        
        private bool promoteItemNormalPriceNetFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        private float promoteItemWholesaleNormalPriceNetField;
        
        private bool promoteItemWholesaleNormalPriceNetFieldSpecified;
        
        /// <remarks/>
        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged(nameof(promoteIsEnabled));
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPrice));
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
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceNet));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceNetSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPrice));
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
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceSpecified));
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged(nameof(promoteItemEndingDate));
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceNet));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceNetSpecified));
            }
        }
        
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
    public class productDiscountType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        /// <remarks/>
        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged(nameof(promoteIsEnabled));
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPrice));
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
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceNet));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceNetSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPrice));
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
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceNet));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceNetSpecified));
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged(nameof(promoteItemEndingDate));
            }
        }
        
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
    public class productPromotionType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        /// <remarks/>
        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged(nameof(promoteIsEnabled));
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPrice));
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
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceNet));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(nameof(promoteItemNormalPriceNetSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPrice));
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
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceSpecified));
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceNet));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged(nameof(promoteItemWholesaleNormalPriceNetSpecified));
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged(nameof(promoteItemEndingDate));
            }
        }
        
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
    public class productPictureReplaceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productPictureNumberField;
        
        private bool productPictureNumberFieldSpecified;
        
        private string productPictureSourceField;
        
        /// <remarks/>
        public int productPictureNumber {
            get {
                return this.productPictureNumberField;
            }
            set {
                this.productPictureNumberField = value;
                this.RaisePropertyChanged(nameof(productPictureNumber));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPictureNumberSpecified {
            get {
                return this.productPictureNumberFieldSpecified;
            }
            set {
                this.productPictureNumberFieldSpecified = value;
                this.RaisePropertyChanged(nameof(productPictureNumberSpecified));
            }
        }
        
        /// <remarks/>
        public string productPictureSource {
            get {
                return this.productPictureSourceField;
            }
            set {
                this.productPictureSourceField = value;
                this.RaisePropertyChanged(nameof(productPictureSource));
            }
        }
        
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
    public class productPictureType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productPictureSourceField;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private int[] shopsIdsField;
        
        private int[] servicesIdsField;
        
        /// <remarks/>
        public string productPictureSource {
            get {
                return this.productPictureSourceField;
            }
            set {
                this.productPictureSourceField = value;
                this.RaisePropertyChanged(nameof(productPictureSource));
            }
        }
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged(nameof(shopId));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified {
            get {
                return this.shopIdFieldSpecified;
            }
            set {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged(nameof(shopIdSpecified));
            }
        }
        
        /// <remarks/>
        public int[] shopsIds {
            get {
                return this.shopsIdsField;
            }
            set {
                this.shopsIdsField = value;
                this.RaisePropertyChanged(nameof(shopsIds));
            }
        }
        
        /// <remarks/>
        public int[] servicesIds {
            get {
                return this.servicesIdsField;
            }
            set {
                this.servicesIdsField = value;
                this.RaisePropertyChanged(nameof(servicesIds));
            }
        }
        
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
