namespace calbetro.WSDL.IAI_GetOrders {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class paramsType : object, System.ComponentModel.INotifyPropertyChanged {

        private string orderPrepaidStatusField;

        private string[] ordersStatusesField;

        private shippmentStatusType shippmentStatusField;

        private bool shippmentStatusFieldSpecified;

        private string[] couriersNameField;

        private int[] couriersIdField;

        private string orderPaymentTypeField;

        private string[] withMissingSalesDocumentsField;

        private orderTypeType orderTypeField;

        private bool orderTypeFieldSpecified;

        private dropshippingOrderStatusType dropshippingOrderStatusField;

        private bool dropshippingOrderStatusFieldSpecified;

        private string[] ordersIdsField;

        private int[] ordersSerialNumbersField;

        private clientType[] clientsField;

        private ordersRangeType ordersRangeField;

        private orderSourceType orderSourceField;

        private productType[] productsField;

        private int resultsPageField;

        private bool resultsPageFieldSpecified;

        private int resultsLimitField;

        private bool resultsLimitFieldSpecified;

        private string clientRequestInvoiceField;

        private packagesType packagesField;

        private stockType[] stocksField;

        private campaignType campaignField;

        private loyaltyPointsModeType loyaltyPointsModeField;

        private bool loyaltyPointsModeFieldSpecified;

        private string orderOperatorLoginField;

        private string orderPackingPersonLoginField;

        private orderByType[] ordersByField;

        private operatorTypeMatch searchingOperatorTypeMatchField;

        private bool searchingOperatorTypeMatchFieldSpecified;

        private ordersDelayedType ordersDelayedField;

        private bool ordersDelayedFieldSpecified;

        private bool showBundlesField;

        private bool showBundlesFieldSpecified;

        private string orderExternalIdField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        public string orderPrepaidStatus {
            get {
                return this.orderPrepaidStatusField;
            }
            set {
                this.orderPrepaidStatusField = value;
                this.RaisePropertyChanged("orderPrepaidStatus");
            }
        }

        public string[] ordersStatuses {
            get {
                return this.ordersStatusesField;
            }
            set {
                this.ordersStatusesField = value;
                this.RaisePropertyChanged("ordersStatuses");
            }
        }

        public shippmentStatusType shippmentStatus {
            get {
                return this.shippmentStatusField;
            }
            set {
                this.shippmentStatusField = value;
                this.RaisePropertyChanged("shippmentStatus");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shippmentStatusSpecified {
            get {
                return this.shippmentStatusFieldSpecified;
            }
            set {
                this.shippmentStatusFieldSpecified = value;
                this.RaisePropertyChanged("shippmentStatusSpecified");
            }
        }

        public string[] couriersName {
            get {
                return this.couriersNameField;
            }
            set {
                this.couriersNameField = value;
                this.RaisePropertyChanged("couriersName");
            }
        }

        public int[] couriersId {
            get {
                return this.couriersIdField;
            }
            set {
                this.couriersIdField = value;
                this.RaisePropertyChanged("couriersId");
            }
        }

        public string orderPaymentType {
            get {
                return this.orderPaymentTypeField;
            }
            set {
                this.orderPaymentTypeField = value;
                this.RaisePropertyChanged("orderPaymentType");
            }
        }

        public string[] withMissingSalesDocuments {
            get {
                return this.withMissingSalesDocumentsField;
            }
            set {
                this.withMissingSalesDocumentsField = value;
                this.RaisePropertyChanged("withMissingSalesDocuments");
            }
        }

        public orderTypeType orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
                this.RaisePropertyChanged("orderType");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderTypeSpecified {
            get {
                return this.orderTypeFieldSpecified;
            }
            set {
                this.orderTypeFieldSpecified = value;
                this.RaisePropertyChanged("orderTypeSpecified");
            }
        }

        public dropshippingOrderStatusType dropshippingOrderStatus {
            get {
                return this.dropshippingOrderStatusField;
            }
            set {
                this.dropshippingOrderStatusField = value;
                this.RaisePropertyChanged("dropshippingOrderStatus");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool dropshippingOrderStatusSpecified {
            get {
                return this.dropshippingOrderStatusFieldSpecified;
            }
            set {
                this.dropshippingOrderStatusFieldSpecified = value;
                this.RaisePropertyChanged("dropshippingOrderStatusSpecified");
            }
        }

        public string[] ordersIds {
            get {
                return this.ordersIdsField;
            }
            set {
                this.ordersIdsField = value;
                this.RaisePropertyChanged("ordersIds");
            }
        }

        public int[] ordersSerialNumbers {
            get {
                return this.ordersSerialNumbersField;
            }
            set {
                this.ordersSerialNumbersField = value;
                this.RaisePropertyChanged("ordersSerialNumbers");
            }
        }

        public clientType[] clients {
            get {
                return this.clientsField;
            }
            set {
                this.clientsField = value;
                this.RaisePropertyChanged("clients");
            }
        }

        public ordersRangeType ordersRange {
            get {
                return this.ordersRangeField;
            }
            set {
                this.ordersRangeField = value;
                this.RaisePropertyChanged("ordersRange");
            }
        }

        public orderSourceType orderSource {
            get {
                return this.orderSourceField;
            }
            set {
                this.orderSourceField = value;
                this.RaisePropertyChanged("orderSource");
            }
        }

        public productType[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
                this.RaisePropertyChanged("products");
            }
        }

        public int resultsPage {
            get {
                return this.resultsPageField;
            }
            set {
                this.resultsPageField = value;
                this.RaisePropertyChanged("resultsPage");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool resultsPageSpecified {
            get {
                return this.resultsPageFieldSpecified;
            }
            set {
                this.resultsPageFieldSpecified = value;
                this.RaisePropertyChanged("resultsPageSpecified");
            }
        }

        public int resultsLimit {
            get {
                return this.resultsLimitField;
            }
            set {
                this.resultsLimitField = value;
                this.RaisePropertyChanged("resultsLimit");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool resultsLimitSpecified {
            get {
                return this.resultsLimitFieldSpecified;
            }
            set {
                this.resultsLimitFieldSpecified = value;
                this.RaisePropertyChanged("resultsLimitSpecified");
            }
        }

        public string clientRequestInvoice {
            get {
                return this.clientRequestInvoiceField;
            }
            set {
                this.clientRequestInvoiceField = value;
                this.RaisePropertyChanged("clientRequestInvoice");
            }
        }

        public packagesType packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
                this.RaisePropertyChanged("packages");
            }
        }

        public stockType[] stocks {
            get {
                return this.stocksField;
            }
            set {
                this.stocksField = value;
                this.RaisePropertyChanged("stocks");
            }
        }

        public campaignType campaign {
            get {
                return this.campaignField;
            }
            set {
                this.campaignField = value;
                this.RaisePropertyChanged("campaign");
            }
        }

        public loyaltyPointsModeType loyaltyPointsMode {
            get {
                return this.loyaltyPointsModeField;
            }
            set {
                this.loyaltyPointsModeField = value;
                this.RaisePropertyChanged("loyaltyPointsMode");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool loyaltyPointsModeSpecified {
            get {
                return this.loyaltyPointsModeFieldSpecified;
            }
            set {
                this.loyaltyPointsModeFieldSpecified = value;
                this.RaisePropertyChanged("loyaltyPointsModeSpecified");
            }
        }

        public string orderOperatorLogin {
            get {
                return this.orderOperatorLoginField;
            }
            set {
                this.orderOperatorLoginField = value;
                this.RaisePropertyChanged("orderOperatorLogin");
            }
        }

        public string orderPackingPersonLogin {
            get {
                return this.orderPackingPersonLoginField;
            }
            set {
                this.orderPackingPersonLoginField = value;
                this.RaisePropertyChanged("orderPackingPersonLogin");
            }
        }

        public orderByType[] ordersBy {
            get {
                return this.ordersByField;
            }
            set {
                this.ordersByField = value;
                this.RaisePropertyChanged("ordersBy");
            }
        }

        public operatorTypeMatch searchingOperatorTypeMatch {
            get {
                return this.searchingOperatorTypeMatchField;
            }
            set {
                this.searchingOperatorTypeMatchField = value;
                this.RaisePropertyChanged("searchingOperatorTypeMatch");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool searchingOperatorTypeMatchSpecified {
            get {
                return this.searchingOperatorTypeMatchFieldSpecified;
            }
            set {
                this.searchingOperatorTypeMatchFieldSpecified = value;
                this.RaisePropertyChanged("searchingOperatorTypeMatchSpecified");
            }
        }

        public ordersDelayedType ordersDelayed {
            get {
                return this.ordersDelayedField;
            }
            set {
                this.ordersDelayedField = value;
                this.RaisePropertyChanged("ordersDelayed");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ordersDelayedSpecified {
            get {
                return this.ordersDelayedFieldSpecified;
            }
            set {
                this.ordersDelayedFieldSpecified = value;
                this.RaisePropertyChanged("ordersDelayedSpecified");
            }
        }

        public bool showBundles {
            get {
                return this.showBundlesField;
            }
            set {
                this.showBundlesField = value;
                this.RaisePropertyChanged("showBundles");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool showBundlesSpecified {
            get {
                return this.showBundlesFieldSpecified;
            }
            set {
                this.showBundlesFieldSpecified = value;
                this.RaisePropertyChanged("showBundlesSpecified");
            }
        }

        public string orderExternalId {
            get {
                return this.orderExternalIdField;
            }
            set {
                this.orderExternalIdField = value;
                this.RaisePropertyChanged("orderExternalId");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = handler;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler) (System.Delegate.Combine(original, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)handler != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = handler;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler) (System.Delegate.Remove(original, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)handler != (object)original);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
