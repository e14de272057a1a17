using System;

namespace calbetro.WSDL.IAI_GetOrders
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "ApiOrders")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class productResultType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private int productIdField;

        private bool productIdFieldSpecified;

        private string productNameField;

        private string productCodeField;

        private string versionNameField;

        private string sizeIdField;

        private string sizePanelNameField;

        private string productSizeCodeExternalField;

        private int stockIdField;

        private bool stockIdFieldSpecified;

        private string productSerialNumberField;

        private float productQuantityField;

        private bool productQuantityFieldSpecified;

        private float productWeightField;

        private bool productWeightFieldSpecified;

        private float productVatField;

        private bool productVatFieldSpecified;

        private string productVatFreeField;

        private float productPanelPriceField;

        private bool productPanelPriceFieldSpecified;

        private float productPanelPriceNetField;

        private bool productPanelPriceNetFieldSpecified;

        private float productOrderPriceField;

        private bool productOrderPriceFieldSpecified;

        private float productOrderPriceNetField;

        private bool productOrderPriceNetFieldSpecified;

        private float productOrderPriceBaseCurrencyField;

        private bool productOrderPriceBaseCurrencyFieldSpecified;

        private float productOrderPriceNetBaseCurrencyField;

        private bool productOrderPriceNetBaseCurrencyFieldSpecified;

        private orderAdditionalListType orderAdditionalListField;

        private string remarksToProductField;

        private orderSalesModeType orderSalesModeField;

        private bool orderSalesModeFieldSpecified;

        private int bundleIdField;

        private bool bundleIdFieldSpecified;

        private string productSerialNumbersField;

        private string productOrderAdditionalField;

        private int basketPositionField;

        private string productPriceLogField;

        private priceFormulaParameterType[] priceFormulaParametersField;

        /// <remarks/>
        public int productId
        {
            get
            {
                return this.productIdField;
            }
            set
            {
                this.productIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIdSpecified
        {
            get
            {
                return this.productIdFieldSpecified;
            }
            set
            {
                this.productIdFieldSpecified = value;
                this.RaisePropertyChanged("productIdSpecified");
            }
        }

        /// <remarks/>
        public string productName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
                this.RaisePropertyChanged("productName");
            }
        }

        /// <remarks/>
        public string productCode
        {
            get
            {
                return this.productCodeField;
            }
            set
            {
                this.productCodeField = value;
                this.RaisePropertyChanged("productCode");
            }
        }

        /// <remarks/>
        public string versionName
        {
            get
            {
                return this.versionNameField;
            }
            set
            {
                this.versionNameField = value;
                this.RaisePropertyChanged("versionName");
            }
        }

        /// <remarks/>
        public string sizeId
        {
            get
            {
                return this.sizeIdField;
            }
            set
            {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }

        /// <remarks/>
        public string sizePanelName
        {
            get
            {
                return this.sizePanelNameField;
            }
            set
            {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged("sizePanelName");
            }
        }

        /// <remarks/>
        public string productSizeCodeExternal
        {
            get
            {
                return this.productSizeCodeExternalField;
            }
            set
            {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }

        /// <remarks/>
        public int stockId
        {
            get
            {
                return this.stockIdField;
            }
            set
            {
                this.stockIdField = value;
                this.RaisePropertyChanged("stockId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockIdSpecified
        {
            get
            {
                return this.stockIdFieldSpecified;
            }
            set
            {
                this.stockIdFieldSpecified = value;
                this.RaisePropertyChanged("stockIdSpecified");
            }
        }

        /// <remarks/>
        public string productSerialNumber
        {
            get
            {
                return this.productSerialNumberField;
            }
            set
            {
                this.productSerialNumberField = value;
                this.RaisePropertyChanged("productSerialNumber");
            }
        }

        /// <remarks/>
        public float productQuantity
        {
            get
            {
                return this.productQuantityField;
            }
            set
            {
                this.productQuantityField = value;
                this.RaisePropertyChanged("productQuantity");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productQuantitySpecified
        {
            get
            {
                return this.productQuantityFieldSpecified;
            }
            set
            {
                this.productQuantityFieldSpecified = value;
                this.RaisePropertyChanged("productQuantitySpecified");
            }
        }

        /// <remarks/>
        public float productWeight
        {
            get
            {
                return this.productWeightField;
            }
            set
            {
                this.productWeightField = value;
                this.RaisePropertyChanged("productWeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWeightSpecified
        {
            get
            {
                return this.productWeightFieldSpecified;
            }
            set
            {
                this.productWeightFieldSpecified = value;
                this.RaisePropertyChanged("productWeightSpecified");
            }
        }

        /// <remarks/>
        public float productVat
        {
            get
            {
                return this.productVatField;
            }
            set
            {
                this.productVatField = value;
                this.RaisePropertyChanged("productVat");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productVatSpecified
        {
            get
            {
                return this.productVatFieldSpecified;
            }
            set
            {
                this.productVatFieldSpecified = value;
                this.RaisePropertyChanged("productVatSpecified");
            }
        }

        /// <remarks/>
        public string productVatFree
        {
            get
            {
                return this.productVatFreeField;
            }
            set
            {
                this.productVatFreeField = value;
                this.RaisePropertyChanged("productVatFree");
            }
        }

        /// <remarks/>
        public float productPanelPrice
        {
            get
            {
                return this.productPanelPriceField;
            }
            set
            {
                this.productPanelPriceField = value;
                this.RaisePropertyChanged("productPanelPrice");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPanelPriceSpecified
        {
            get
            {
                return this.productPanelPriceFieldSpecified;
            }
            set
            {
                this.productPanelPriceFieldSpecified = value;
                this.RaisePropertyChanged("productPanelPriceSpecified");
            }
        }

        /// <remarks/>
        public float productPanelPriceNet
        {
            get
            {
                return this.productPanelPriceNetField;
            }
            set
            {
                this.productPanelPriceNetField = value;
                this.RaisePropertyChanged("productPanelPriceNet");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPanelPriceNetSpecified
        {
            get
            {
                return this.productPanelPriceNetFieldSpecified;
            }
            set
            {
                this.productPanelPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productPanelPriceNetSpecified");
            }
        }

        /// <remarks/>
        public float productOrderPrice
        {
            get
            {
                return this.productOrderPriceField;
            }
            set
            {
                this.productOrderPriceField = value;
                this.RaisePropertyChanged("productOrderPrice");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productOrderPriceSpecified
        {
            get
            {
                return this.productOrderPriceFieldSpecified;
            }
            set
            {
                this.productOrderPriceFieldSpecified = value;
                this.RaisePropertyChanged("productOrderPriceSpecified");
            }
        }

        /// <remarks/>
        public float productOrderPriceNet
        {
            get
            {
                return this.productOrderPriceNetField;
            }
            set
            {
                this.productOrderPriceNetField = value;
                this.RaisePropertyChanged("productOrderPriceNet");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productOrderPriceNetSpecified
        {
            get
            {
                return this.productOrderPriceNetFieldSpecified;
            }
            set
            {
                this.productOrderPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productOrderPriceNetSpecified");
            }
        }

        /// <remarks/>
        public float productOrderPriceBaseCurrency
        {
            get
            {
                return this.productOrderPriceBaseCurrencyField;
            }
            set
            {
                this.productOrderPriceBaseCurrencyField = value;
                this.RaisePropertyChanged("productOrderPriceBaseCurrency");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productOrderPriceBaseCurrencySpecified
        {
            get
            {
                return this.productOrderPriceBaseCurrencyFieldSpecified;
            }
            set
            {
                this.productOrderPriceBaseCurrencyFieldSpecified = value;
                this.RaisePropertyChanged("productOrderPriceBaseCurrencySpecified");
            }
        }

        /// <remarks/>
        public float productOrderPriceNetBaseCurrency
        {
            get
            {
                return this.productOrderPriceNetBaseCurrencyField;
            }
            set
            {
                this.productOrderPriceNetBaseCurrencyField = value;
                this.RaisePropertyChanged("productOrderPriceNetBaseCurrency");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productOrderPriceNetBaseCurrencySpecified
        {
            get
            {
                return this.productOrderPriceNetBaseCurrencyFieldSpecified;
            }
            set
            {
                this.productOrderPriceNetBaseCurrencyFieldSpecified = value;
                this.RaisePropertyChanged("productOrderPriceNetBaseCurrencySpecified");
            }
        }

        /// <remarks/>
        public orderAdditionalListType orderAdditionalList
        {
            get
            {
                return this.orderAdditionalListField;
            }
            set
            {
                this.orderAdditionalListField = value;
                this.RaisePropertyChanged("orderAdditionalList");
            }
        }

        /// <remarks/>
        public string remarksToProduct
        {
            get
            {
                return this.remarksToProductField;
            }
            set
            {
                this.remarksToProductField = value;
                this.RaisePropertyChanged("remarksToProduct");
            }
        }

        /// <remarks/>
        public orderSalesModeType orderSalesMode
        {
            get
            {
                return this.orderSalesModeField;
            }
            set
            {
                this.orderSalesModeField = value;
                this.RaisePropertyChanged("orderSalesMode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSalesModeSpecified
        {
            get
            {
                return this.orderSalesModeFieldSpecified;
            }
            set
            {
                this.orderSalesModeFieldSpecified = value;
                this.RaisePropertyChanged("orderSalesModeSpecified");
            }
        }

        /// <remarks/>
        public int bundleId
        {
            get
            {
                return this.bundleIdField;
            }
            set
            {
                this.bundleIdField = value;
                this.RaisePropertyChanged("bundleId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool bundleIdSpecified
        {
            get
            {
                return this.bundleIdFieldSpecified;
            }
            set
            {
                this.bundleIdFieldSpecified = value;
                this.RaisePropertyChanged("bundleIdSpecified");
            }
        }

        /// <remarks/>
        public string productSerialNumbers
        {
            get
            {
                return this.productSerialNumbersField;
            }
            set
            {
                this.productSerialNumbersField = value;
                this.RaisePropertyChanged("productSerialNumbers");
            }
        }

        /// <remarks/>
        public string productOrderAdditional
        {
            get
            {
                return this.productOrderAdditionalField;
            }
            set
            {
                this.productOrderAdditionalField = value;
                this.RaisePropertyChanged("productOrderAdditional");
            }
        }

        /// <remarks/>
        public int basketPosition
        {
            get
            {
                return this.basketPositionField;
            }
            set
            {
                this.basketPositionField = value;
                this.RaisePropertyChanged("basketPosition");
            }
        }

        /// <remarks/>
        public string productPriceLog
        {
            get
            {
                return this.productPriceLogField;
            }
            set
            {
                this.productPriceLogField = value;
                this.RaisePropertyChanged("productPriceLog");
            }
        }

        /// <remarks/>
        public priceFormulaParameterType[] priceFormulaParameters
        {
            get
            {
                return this.priceFormulaParametersField;
            }
            set
            {
                this.priceFormulaParametersField = value;
                this.RaisePropertyChanged("priceFormulaParameters");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "ApiOrders")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dispatchType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private int courierIdField;

        private bool courierIdFieldSpecified;

        private string courierNameField;

        private bool courierWebserviceOnlyField;

        private bool courierWebserviceOnlyFieldSpecified;

        private string deliveryPackageIdField;

        private string deliveryDateField;

        private string deliveryDateAdditionalField;

        private string estimatedDeliveryDateField;

        private int deliveryWeightField;

        private bool deliveryWeightFieldSpecified;

        /// <remarks/>
        public int courierId
        {
            get
            {
                return this.courierIdField;
            }
            set
            {
                this.courierIdField = value;
                this.RaisePropertyChanged("courierId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool courierIdSpecified
        {
            get
            {
                return this.courierIdFieldSpecified;
            }
            set
            {
                this.courierIdFieldSpecified = value;
                this.RaisePropertyChanged("courierIdSpecified");
            }
        }

        /// <remarks/>
        public string courierName
        {
            get
            {
                return this.courierNameField;
            }
            set
            {
                this.courierNameField = value;
                this.RaisePropertyChanged("courierName");
            }
        }

        /// <remarks/>
        public bool courierWebserviceOnly
        {
            get
            {
                return this.courierWebserviceOnlyField;
            }
            set
            {
                this.courierWebserviceOnlyField = value;
                this.RaisePropertyChanged("courierWebserviceOnly");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool courierWebserviceOnlySpecified
        {
            get
            {
                return this.courierWebserviceOnlyFieldSpecified;
            }
            set
            {
                this.courierWebserviceOnlyFieldSpecified = value;
                this.RaisePropertyChanged("courierWebserviceOnlySpecified");
            }
        }

        /// <remarks/>
        public string deliveryPackageId
        {
            get
            {
                return this.deliveryPackageIdField;
            }
            set
            {
                this.deliveryPackageIdField = value;
                this.RaisePropertyChanged("deliveryPackageId");
            }
        }

        /// <remarks/>
        public string deliveryDate
        {
            get
            {
                return this.deliveryDateField;
            }
            set
            {
                this.deliveryDateField = value;
                this.RaisePropertyChanged("deliveryDate");
            }
        }

        /// <remarks/>
        public string deliveryDateAdditional
        {
            get
            {
                return this.deliveryDateAdditionalField;
            }
            set
            {
                this.deliveryDateAdditionalField = value;
                this.RaisePropertyChanged("deliveryDateAdditional");
            }
        }

        /// <remarks/>
        public string estimatedDeliveryDate
        {
            get
            {
                return this.estimatedDeliveryDateField;
            }
            set
            {
                this.estimatedDeliveryDateField = value;
                this.RaisePropertyChanged("estimatedDeliveryDate");
            }
        }

        /// <remarks/>
        public int deliveryWeight
        {
            get
            {
                return this.deliveryWeightField;
            }
            set
            {
                this.deliveryWeightField = value;
                this.RaisePropertyChanged("deliveryWeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool deliveryWeightSpecified
        {
            get
            {
                return this.deliveryWeightFieldSpecified;
            }
            set
            {
                this.deliveryWeightFieldSpecified = value;
                this.RaisePropertyChanged("deliveryWeightSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "ApiOrders")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class auctionItemIdType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string auctionItemIdField;

        /// <remarks/>
        public string auctionItemId
        {
            get
            {
                return this.auctionItemIdField;
            }
            set
            {
                this.auctionItemIdField = value;
                this.RaisePropertyChanged("auctionItemId");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "ApiOrders")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class auctionInfoType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string auctionClientIdField;

        private string auctionClientLoginField;

        private auctionItemIdType[] auctionItemsIdsField;

        private string auctionClientEmailField;

        /// <remarks/>
        public string auctionClientId
        {
            get
            {
                return this.auctionClientIdField;
            }
            set
            {
                this.auctionClientIdField = value;
                this.RaisePropertyChanged("auctionClientId");
            }
        }

        /// <remarks/>
        public string auctionClientLogin
        {
            get
            {
                return this.auctionClientLoginField;
            }
            set
            {
                this.auctionClientLoginField = value;
                this.RaisePropertyChanged("auctionClientLogin");
            }
        }

        /// <remarks/>
        public auctionItemIdType[] auctionItemsIds
        {
            get
            {
                return this.auctionItemsIdsField;
            }
            set
            {
                this.auctionItemsIdsField = value;
                this.RaisePropertyChanged("auctionItemsIds");
            }
        }

        /// <remarks/>
        public string auctionClientEmail
        {
            get
            {
                return this.auctionClientEmailField;
            }
            set
            {
                this.auctionClientEmailField = value;
                this.RaisePropertyChanged("auctionClientEmail");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
