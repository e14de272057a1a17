namespace calbetro.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderBaseCurrencyType : object, System.ComponentModel.INotifyPropertyChanged {
        private string billingCurrencyField;

        private float orderProductsCostField;

        private bool orderProductsCostFieldSpecified;

        private float orderDeliveryCostField;

        private bool orderDeliveryCostFieldSpecified;

        private float orderDeliveryVatField;

        private bool orderDeliveryVatFieldSpecified;

        private float orderPayformCostField;

        private bool orderPayformCostFieldSpecified;

        private float orderPayformVatField;

        private bool orderPayformVatFieldSpecified;

        private float orderInsuranceCostField;

        private bool orderInsuranceCostFieldSpecified;

        private float orderInsuranceVatField;

        private bool orderInsuranceVatFieldSpecified;

        /// <remarks/>
        public string billingCurrency {
            get {
                return this.billingCurrencyField;
            }
            set {
                this.billingCurrencyField = value;
                this.RaisePropertyChanged("billingCurrency");
            }
        }
        
        /// <remarks/>
        public float orderProductsCost {
            get {
                return this.orderProductsCostField;
            }
            set {
                this.orderProductsCostField = value;
                this.RaisePropertyChanged("orderProductsCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderProductsCostSpecified {
            get {
                return this.orderProductsCostFieldSpecified;
            }
            set {
                this.orderProductsCostFieldSpecified = value;
                this.RaisePropertyChanged("orderProductsCostSpecified");
            }
        }
        
        /// <remarks/>
        public float orderDeliveryCost {
            get {
                return this.orderDeliveryCostField;
            }
            set {
                this.orderDeliveryCostField = value;
                this.RaisePropertyChanged("orderDeliveryCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderDeliveryCostSpecified {
            get {
                return this.orderDeliveryCostFieldSpecified;
            }
            set {
                this.orderDeliveryCostFieldSpecified = value;
                this.RaisePropertyChanged("orderDeliveryCostSpecified");
            }
        }
        
        /// <remarks/>
        public float orderDeliveryVat {
            get {
                return this.orderDeliveryVatField;
            }
            set {
                this.orderDeliveryVatField = value;
                this.RaisePropertyChanged("orderDeliveryVat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderDeliveryVatSpecified {
            get {
                return this.orderDeliveryVatFieldSpecified;
            }
            set {
                this.orderDeliveryVatFieldSpecified = value;
                this.RaisePropertyChanged("orderDeliveryVatSpecified");
            }
        }
        
        /// <remarks/>
        public float orderPayformCost {
            get {
                return this.orderPayformCostField;
            }
            set {
                this.orderPayformCostField = value;
                this.RaisePropertyChanged("orderPayformCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderPayformCostSpecified {
            get {
                return this.orderPayformCostFieldSpecified;
            }
            set {
                this.orderPayformCostFieldSpecified = value;
                this.RaisePropertyChanged("orderPayformCostSpecified");
            }
        }
        
        /// <remarks/>
        public float orderPayformVat {
            get {
                return this.orderPayformVatField;
            }
            set {
                this.orderPayformVatField = value;
                this.RaisePropertyChanged("orderPayformVat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderPayformVatSpecified {
            get {
                return this.orderPayformVatFieldSpecified;
            }
            set {
                this.orderPayformVatFieldSpecified = value;
                this.RaisePropertyChanged("orderPayformVatSpecified");
            }
        }
        
        /// <remarks/>
        public float orderInsuranceCost {
            get {
                return this.orderInsuranceCostField;
            }
            set {
                this.orderInsuranceCostField = value;
                this.RaisePropertyChanged("orderInsuranceCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderInsuranceCostSpecified {
            get {
                return this.orderInsuranceCostFieldSpecified;
            }
            set {
                this.orderInsuranceCostFieldSpecified = value;
                this.RaisePropertyChanged("orderInsuranceCostSpecified");
            }
        }
        
        /// <remarks/>
        public float orderInsuranceVat {
            get {
                return this.orderInsuranceVatField;
            }
            set {
                this.orderInsuranceVatField = value;
                this.RaisePropertyChanged("orderInsuranceVat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderInsuranceVatSpecified {
            get {
                return this.orderInsuranceVatFieldSpecified;
            }
            set {
                this.orderInsuranceVatFieldSpecified = value;
                this.RaisePropertyChanged("orderInsuranceVatSpecified");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderCurrencyType : object, System.ComponentModel.INotifyPropertyChanged {
        private string currencyIdField;

        private float orderCurrencyValueField;

        private bool orderCurrencyValueFieldSpecified;

        private int orderCurrencyScaleField;

        private bool orderCurrencyScaleFieldSpecified;

        private float billingCurrencyRateField;

        private bool billingCurrencyRateFieldSpecified;

        private float orderProductsCostField;

        private bool orderProductsCostFieldSpecified;

        private float orderDeliveryCostField;

        private bool orderDeliveryCostFieldSpecified;

        private float orderPayformCostField;

        private bool orderPayformCostFieldSpecified;

        private float orderInsuranceCostField;

        private bool orderInsuranceCostFieldSpecified;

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
        public float orderCurrencyValue {
            get {
                return this.orderCurrencyValueField;
            }
            set {
                this.orderCurrencyValueField = value;
                this.RaisePropertyChanged("orderCurrencyValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderCurrencyValueSpecified {
            get {
                return this.orderCurrencyValueFieldSpecified;
            }
            set {
                this.orderCurrencyValueFieldSpecified = value;
                this.RaisePropertyChanged("orderCurrencyValueSpecified");
            }
        }
        
        /// <remarks/>
        public int orderCurrencyScale {
            get {
                return this.orderCurrencyScaleField;
            }
            set {
                this.orderCurrencyScaleField = value;
                this.RaisePropertyChanged("orderCurrencyScale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderCurrencyScaleSpecified {
            get {
                return this.orderCurrencyScaleFieldSpecified;
            }
            set {
                this.orderCurrencyScaleFieldSpecified = value;
                this.RaisePropertyChanged("orderCurrencyScaleSpecified");
            }
        }
        
        /// <remarks/>
        public float billingCurrencyRate {
            get {
                return this.billingCurrencyRateField;
            }
            set {
                this.billingCurrencyRateField = value;
                this.RaisePropertyChanged("billingCurrencyRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billingCurrencyRateSpecified {
            get {
                return this.billingCurrencyRateFieldSpecified;
            }
            set {
                this.billingCurrencyRateFieldSpecified = value;
                this.RaisePropertyChanged("billingCurrencyRateSpecified");
            }
        }
        
        /// <remarks/>
        public float orderProductsCost {
            get {
                return this.orderProductsCostField;
            }
            set {
                this.orderProductsCostField = value;
                this.RaisePropertyChanged("orderProductsCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderProductsCostSpecified {
            get {
                return this.orderProductsCostFieldSpecified;
            }
            set {
                this.orderProductsCostFieldSpecified = value;
                this.RaisePropertyChanged("orderProductsCostSpecified");
            }
        }
        
        /// <remarks/>
        public float orderDeliveryCost {
            get {
                return this.orderDeliveryCostField;
            }
            set {
                this.orderDeliveryCostField = value;
                this.RaisePropertyChanged("orderDeliveryCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderDeliveryCostSpecified {
            get {
                return this.orderDeliveryCostFieldSpecified;
            }
            set {
                this.orderDeliveryCostFieldSpecified = value;
                this.RaisePropertyChanged("orderDeliveryCostSpecified");
            }
        }
        
        /// <remarks/>
        public float orderPayformCost {
            get {
                return this.orderPayformCostField;
            }
            set {
                this.orderPayformCostField = value;
                this.RaisePropertyChanged("orderPayformCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderPayformCostSpecified {
            get {
                return this.orderPayformCostFieldSpecified;
            }
            set {
                this.orderPayformCostFieldSpecified = value;
                this.RaisePropertyChanged("orderPayformCostSpecified");
            }
        }
        
        /// <remarks/>
        public float orderInsuranceCost {
            get {
                return this.orderInsuranceCostField;
            }
            set {
                this.orderInsuranceCostField = value;
                this.RaisePropertyChanged("orderInsuranceCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderInsuranceCostSpecified {
            get {
                return this.orderInsuranceCostFieldSpecified;
            }
            set {
                this.orderInsuranceCostFieldSpecified = value;
                this.RaisePropertyChanged("orderInsuranceCostSpecified");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class paymentsType : object, System.ComponentModel.INotifyPropertyChanged {
        private string orderPaymentTypeField;

        private int orderPaymentDaysField;

        private bool orderPaymentDaysFieldSpecified;

        private float orderRebatePercentField;

        private bool orderRebatePercentFieldSpecified;

        private orderCurrencyType orderCurrencyField;

        private orderBaseCurrencyType orderBaseCurrencyField;

        private orderWorthCalculateTypeType orderWorthCalculateTypeField;

        private bool orderWorthCalculateTypeFieldSpecified;

        private string orderVatExistsField;

        /// <remarks/>
        public string orderPaymentType {
            get {
                return this.orderPaymentTypeField;
            }
            set {
                this.orderPaymentTypeField = value;
                this.RaisePropertyChanged("orderPaymentType");
            }
        }
        
        /// <remarks/>
        public int orderPaymentDays {
            get {
                return this.orderPaymentDaysField;
            }
            set {
                this.orderPaymentDaysField = value;
                this.RaisePropertyChanged("orderPaymentDays");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderPaymentDaysSpecified {
            get {
                return this.orderPaymentDaysFieldSpecified;
            }
            set {
                this.orderPaymentDaysFieldSpecified = value;
                this.RaisePropertyChanged("orderPaymentDaysSpecified");
            }
        }
        
        /// <remarks/>
        public float orderRebatePercent {
            get {
                return this.orderRebatePercentField;
            }
            set {
                this.orderRebatePercentField = value;
                this.RaisePropertyChanged("orderRebatePercent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderRebatePercentSpecified {
            get {
                return this.orderRebatePercentFieldSpecified;
            }
            set {
                this.orderRebatePercentFieldSpecified = value;
                this.RaisePropertyChanged("orderRebatePercentSpecified");
            }
        }
        
        /// <remarks/>
        public orderCurrencyType orderCurrency {
            get {
                return this.orderCurrencyField;
            }
            set {
                this.orderCurrencyField = value;
                this.RaisePropertyChanged("orderCurrency");
            }
        }
        
        /// <remarks/>
        public orderBaseCurrencyType orderBaseCurrency {
            get {
                return this.orderBaseCurrencyField;
            }
            set {
                this.orderBaseCurrencyField = value;
                this.RaisePropertyChanged("orderBaseCurrency");
            }
        }
        
        /// <remarks/>
        public orderWorthCalculateTypeType orderWorthCalculateType {
            get {
                return this.orderWorthCalculateTypeField;
            }
            set {
                this.orderWorthCalculateTypeField = value;
                this.RaisePropertyChanged("orderWorthCalculateType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderWorthCalculateTypeSpecified {
            get {
                return this.orderWorthCalculateTypeFieldSpecified;
            }
            set {
                this.orderWorthCalculateTypeFieldSpecified = value;
                this.RaisePropertyChanged("orderWorthCalculateTypeSpecified");
            }
        }
        
        /// <remarks/>
        public string orderVatExists {
            get {
                return this.orderVatExistsField;
            }
            set {
                this.orderVatExistsField = value;
                this.RaisePropertyChanged("orderVatExists");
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
