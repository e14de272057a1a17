namespace calbetro.WSDL.IAI_GetOrders {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class preorderSourceDetailType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orderSourceTypeField;
        
        private string orderSourceNameField;
        
        private int orderSourceTypeIdField;
        
        private bool orderSourceTypeIdFieldSpecified;
        
        private int orderSourceIdField;
        
        private bool orderSourceIdFieldSpecified;
        
        private string entryDateField;
        
        /// <remarks/>
        public string orderSourceType {
            get {
                return this.orderSourceTypeField;
            }
            set {
                this.orderSourceTypeField = value;
                this.RaisePropertyChanged("orderSourceType");
            }
        }
        
        /// <remarks/>
        public string orderSourceName {
            get {
                return this.orderSourceNameField;
            }
            set {
                this.orderSourceNameField = value;
                this.RaisePropertyChanged("orderSourceName");
            }
        }
        
        /// <remarks/>
        public int orderSourceTypeId {
            get {
                return this.orderSourceTypeIdField;
            }
            set {
                this.orderSourceTypeIdField = value;
                this.RaisePropertyChanged("orderSourceTypeId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSourceTypeIdSpecified {
            get {
                return this.orderSourceTypeIdFieldSpecified;
            }
            set {
                this.orderSourceTypeIdFieldSpecified = value;
                this.RaisePropertyChanged("orderSourceTypeIdSpecified");
            }
        }
        
        /// <remarks/>
        public int orderSourceId {
            get {
                return this.orderSourceIdField;
            }
            set {
                this.orderSourceIdField = value;
                this.RaisePropertyChanged("orderSourceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSourceIdSpecified {
            get {
                return this.orderSourceIdFieldSpecified;
            }
            set {
                this.orderSourceIdFieldSpecified = value;
                this.RaisePropertyChanged("orderSourceIdSpecified");
            }
        }
        
        /// <remarks/>
        public string entryDate {
            get {
                return this.entryDateField;
            }
            set {
                this.entryDateField = value;
                this.RaisePropertyChanged("entryDate");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderSourceDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orderSourceTypeField;
        
        private string orderSourceNameField;
        
        private int orderSourceTypeIdField;
        
        private bool orderSourceTypeIdFieldSpecified;
        
        private int orderSourceIdField;
        
        private bool orderSourceIdFieldSpecified;
        
        private int entryProductIdBeforeOrderField;
        
        private bool entryProductIdBeforeOrderFieldSpecified;
        
        private string sourcePageUrlField;
        
        private string orderExternalIdField;
        
        private freshType freshField;
        
        private bool freshFieldSpecified;
        
        private fulfillmentType fulfillmentField;
        
        private bool fulfillmentFieldSpecified;
        
        /// <remarks/>
        public string orderSourceType {
            get {
                return this.orderSourceTypeField;
            }
            set {
                this.orderSourceTypeField = value;
                this.RaisePropertyChanged("orderSourceType");
            }
        }
        
        /// <remarks/>
        public string orderSourceName {
            get {
                return this.orderSourceNameField;
            }
            set {
                this.orderSourceNameField = value;
                this.RaisePropertyChanged("orderSourceName");
            }
        }
        
        /// <remarks/>
        public int orderSourceTypeId {
            get {
                return this.orderSourceTypeIdField;
            }
            set {
                this.orderSourceTypeIdField = value;
                this.RaisePropertyChanged("orderSourceTypeId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSourceTypeIdSpecified {
            get {
                return this.orderSourceTypeIdFieldSpecified;
            }
            set {
                this.orderSourceTypeIdFieldSpecified = value;
                this.RaisePropertyChanged("orderSourceTypeIdSpecified");
            }
        }
        
        /// <remarks/>
        public int orderSourceId {
            get {
                return this.orderSourceIdField;
            }
            set {
                this.orderSourceIdField = value;
                this.RaisePropertyChanged("orderSourceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSourceIdSpecified {
            get {
                return this.orderSourceIdFieldSpecified;
            }
            set {
                this.orderSourceIdFieldSpecified = value;
                this.RaisePropertyChanged("orderSourceIdSpecified");
            }
        }
        
        /// <remarks/>
        public int entryProductIdBeforeOrder {
            get {
                return this.entryProductIdBeforeOrderField;
            }
            set {
                this.entryProductIdBeforeOrderField = value;
                this.RaisePropertyChanged("entryProductIdBeforeOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool entryProductIdBeforeOrderSpecified {
            get {
                return this.entryProductIdBeforeOrderFieldSpecified;
            }
            set {
                this.entryProductIdBeforeOrderFieldSpecified = value;
                this.RaisePropertyChanged("entryProductIdBeforeOrderSpecified");
            }
        }
        
        /// <remarks/>
        public string sourcePageUrl {
            get {
                return this.sourcePageUrlField;
            }
            set {
                this.sourcePageUrlField = value;
                this.RaisePropertyChanged("sourcePageUrl");
            }
        }
        
        /// <remarks/>
        public string orderExternalId {
            get {
                return this.orderExternalIdField;
            }
            set {
                this.orderExternalIdField = value;
                this.RaisePropertyChanged("orderExternalId");
            }
        }
        
        /// <remarks/>
        public freshType fresh {
            get {
                return this.freshField;
            }
            set {
                this.freshField = value;
                this.RaisePropertyChanged("fresh");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool freshSpecified {
            get {
                return this.freshFieldSpecified;
            }
            set {
                this.freshFieldSpecified = value;
                this.RaisePropertyChanged("freshSpecified");
            }
        }
        
        /// <remarks/>
        public fulfillmentType fulfillment {
            get {
                return this.fulfillmentField;
            }
            set {
                this.fulfillmentField = value;
                this.RaisePropertyChanged("fulfillment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool fulfillmentSpecified {
            get {
                return this.fulfillmentFieldSpecified;
            }
            set {
                this.fulfillmentFieldSpecified = value;
                this.RaisePropertyChanged("fulfillmentSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderSourceResultsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orderSourceTypeField;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private string auctionsServiceNameField;
        
        private orderSourceDetailsType orderSourceDetailsField;
        
        private preorderSourceDetailType[] preorderSourcesDetailsField;
        
        /// <remarks/>
        public string orderSourceType {
            get {
                return this.orderSourceTypeField;
            }
            set {
                this.orderSourceTypeField = value;
                this.RaisePropertyChanged("orderSourceType");
            }
        }
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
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
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }
        
        /// <remarks/>
        public string auctionsServiceName {
            get {
                return this.auctionsServiceNameField;
            }
            set {
                this.auctionsServiceNameField = value;
                this.RaisePropertyChanged("auctionsServiceName");
            }
        }
        
        /// <remarks/>
        public orderSourceDetailsType orderSourceDetails {
            get {
                return this.orderSourceDetailsField;
            }
            set {
                this.orderSourceDetailsField = value;
                this.RaisePropertyChanged("orderSourceDetails");
            }
        }
        
        /// <remarks/>
        public preorderSourceDetailType[] preorderSourcesDetails {
            get {
                return this.preorderSourcesDetailsField;
            }
            set {
                this.preorderSourcesDetailsField = value;
                this.RaisePropertyChanged("preorderSourcesDetails");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class prepaidType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int prepaidIdField;
        
        private bool prepaidIdFieldSpecified;
        
        private int paymentOrdinalNumberField;
        
        private bool paymentOrdinalNumberFieldSpecified;
        
        private string paymentNumberField;
        
        private string paymentAddDateField;
        
        private string paymentModifiedDateByClientField;
        
        private string paymentModifiedDateByShopField;
        
        private string paymentStatusField;
        
        private paymentTypeType paymentTypeField;
        
        private bool paymentTypeFieldSpecified;
        
        private int payformIdField;
        
        private bool payformIdFieldSpecified;
        
        private string payformNameField;
        
        private string payformAccountField;
        
        private float paymentValueField;
        
        private bool paymentValueFieldSpecified;
        
        private string currencyIdField;
        
        private string voucherNumberField;
        
        private string giftCardNumberField;
        
        /// <remarks/>
        public int prepaidId {
            get {
                return this.prepaidIdField;
            }
            set {
                this.prepaidIdField = value;
                this.RaisePropertyChanged("prepaidId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool prepaidIdSpecified {
            get {
                return this.prepaidIdFieldSpecified;
            }
            set {
                this.prepaidIdFieldSpecified = value;
                this.RaisePropertyChanged("prepaidIdSpecified");
            }
        }
        
        /// <remarks/>
        public int paymentOrdinalNumber {
            get {
                return this.paymentOrdinalNumberField;
            }
            set {
                this.paymentOrdinalNumberField = value;
                this.RaisePropertyChanged("paymentOrdinalNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool paymentOrdinalNumberSpecified {
            get {
                return this.paymentOrdinalNumberFieldSpecified;
            }
            set {
                this.paymentOrdinalNumberFieldSpecified = value;
                this.RaisePropertyChanged("paymentOrdinalNumberSpecified");
            }
        }
        
        /// <remarks/>
        public string paymentNumber {
            get {
                return this.paymentNumberField;
            }
            set {
                this.paymentNumberField = value;
                this.RaisePropertyChanged("paymentNumber");
            }
        }
        
        /// <remarks/>
        public string paymentAddDate {
            get {
                return this.paymentAddDateField;
            }
            set {
                this.paymentAddDateField = value;
                this.RaisePropertyChanged("paymentAddDate");
            }
        }
        
        /// <remarks/>
        public string paymentModifiedDateByClient {
            get {
                return this.paymentModifiedDateByClientField;
            }
            set {
                this.paymentModifiedDateByClientField = value;
                this.RaisePropertyChanged("paymentModifiedDateByClient");
            }
        }
        
        /// <remarks/>
        public string paymentModifiedDateByShop {
            get {
                return this.paymentModifiedDateByShopField;
            }
            set {
                this.paymentModifiedDateByShopField = value;
                this.RaisePropertyChanged("paymentModifiedDateByShop");
            }
        }
        
        /// <remarks/>
        public string paymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
                this.RaisePropertyChanged("paymentStatus");
            }
        }
        
        /// <remarks/>
        public paymentTypeType paymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("paymentType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool paymentTypeSpecified {
            get {
                return this.paymentTypeFieldSpecified;
            }
            set {
                this.paymentTypeFieldSpecified = value;
                this.RaisePropertyChanged("paymentTypeSpecified");
            }
        }
        
        /// <remarks/>
        public int payformId {
            get {
                return this.payformIdField;
            }
            set {
                this.payformIdField = value;
                this.RaisePropertyChanged("payformId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool payformIdSpecified {
            get {
                return this.payformIdFieldSpecified;
            }
            set {
                this.payformIdFieldSpecified = value;
                this.RaisePropertyChanged("payformIdSpecified");
            }
        }
        
        /// <remarks/>
        public string payformName {
            get {
                return this.payformNameField;
            }
            set {
                this.payformNameField = value;
                this.RaisePropertyChanged("payformName");
            }
        }
        
        /// <remarks/>
        public string payformAccount {
            get {
                return this.payformAccountField;
            }
            set {
                this.payformAccountField = value;
                this.RaisePropertyChanged("payformAccount");
            }
        }
        
        /// <remarks/>
        public float paymentValue {
            get {
                return this.paymentValueField;
            }
            set {
                this.paymentValueField = value;
                this.RaisePropertyChanged("paymentValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool paymentValueSpecified {
            get {
                return this.paymentValueFieldSpecified;
            }
            set {
                this.paymentValueFieldSpecified = value;
                this.RaisePropertyChanged("paymentValueSpecified");
            }
        }
        
        /// <remarks/>
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged("currencyId");
            }
        }
        
        /// <remarks/>
        public string voucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("voucherNumber");
            }
        }
        
        /// <remarks/>
        public string giftCardNumber {
            get {
                return this.giftCardNumberField;
            }
            set {
                this.giftCardNumberField = value;
                this.RaisePropertyChanged("giftCardNumber");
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
