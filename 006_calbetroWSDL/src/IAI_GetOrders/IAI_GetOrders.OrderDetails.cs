using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_GetOrders
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [SoapType(Namespace = "ApiOrders")]
    public class orderDetailsType : INotifyPropertyChanged
    {
        private apiFlagType apiFlagField;

        private bool apiFlagFieldSpecified;

        private string orderStatusField;

        private string dropshippingOrderStatusField;

        private string orderConfirmationField;

        private string orderAddDateField;

        private string orderDispatchDateField;

        private string receivedDateField;

        private string orderPrepareTimeField;

        private string clientNoteToOrderField;

        private string clientNoteToCourierField;

        private paymentsType paymentsField;

        private prepaidType[] prepaidsField;

        private orderSourceResultsType orderSourceResultsField;

        private auctionInfoType auctionInfoField;

        private dispatchType dispatchField;

        private productResultType[] productsResultsField;

        private productRemovedInStockType productRemovedInStockField;

        private bool productRemovedInStockFieldSpecified;

        private int stockIdField;

        private bool stockIdFieldSpecified;

        private string clientRequestInvoiceField;

        private int clientDeliveryAddressIdField;

        private bool clientDeliveryAddressIdFieldSpecified;

        private string orderNoteField;

        private discountCodeType discountCodeField;

        private discountCardType discountCardField;

        private string orderOperatorLoginField;

        private string orderPackingPersonLoginField;

        private string purchaseDateField;

        private string orderChangeDateField;

        [SoapIgnore]
        public bool apiFlagSpecified
        {
            get
            {
                return apiFlagFieldSpecified;
            }
            set
            {
                apiFlagFieldSpecified = value;
                this.RaisePropertyChanged("apiFlagSpecified");
            }
        }

        public apiFlagType apiFlag
        {
            get
            {
                return apiFlagField;
            }
            set
            {
                apiFlagField = value;
                this.RaisePropertyChanged("apiFlag");
            }
        }

        [SoapIgnore]
        public bool productRemovedInStockSpecified
        {
            get
            {
                return productRemovedInStockFieldSpecified;
            }
            set
            {
                productRemovedInStockFieldSpecified = value;
                this.RaisePropertyChanged("productRemovedInStockSpecified");
            }
        }

        public orderSourceResultsType orderSourceResults
        {
            get
            {
                return orderSourceResultsField;
            }
            set
            {
                orderSourceResultsField = value;
                this.RaisePropertyChanged("orderSourceResults");
            }
        }

        public string orderStatus
        {
            get
            {
                return orderStatusField;
            }
            set
            {
                orderStatusField = value;
                this.RaisePropertyChanged("orderStatus");
            }
        }

        public string orderAddDate
        {
            get
            {
                return orderAddDateField;
            }
            set
            {
                orderAddDateField = value;
                this.RaisePropertyChanged("orderAddDate");
            }
        }

        public string clientNoteToOrder
        {
            get
            {
                return clientNoteToOrderField;
            }
            set
            {
                clientNoteToOrderField = value;
                this.RaisePropertyChanged("clientNoteToOrder");
            }
        }

        public string orderDispatchDate
        {
            get
            {
                return orderDispatchDateField;
            }
            set
            {
                orderDispatchDateField = value;
                this.RaisePropertyChanged("orderDispatchDate");
            }
        }

        public string orderPrepareTime
        {
            get
            {
                return orderPrepareTimeField;
            }
            set
            {
                orderPrepareTimeField = value;
                this.RaisePropertyChanged("orderPrepareTime");
            }
        }

        public string dropshippingOrderStatus
        {
            get
            {
                return dropshippingOrderStatusField;
            }
            set
            {
                dropshippingOrderStatusField = value;
                this.RaisePropertyChanged("dropshippingOrderStatus");
            }
        }

        public string orderConfirmation
        {
            get
            {
                return orderConfirmationField;
            }
            set
            {
                orderConfirmationField = value;
                this.RaisePropertyChanged("orderConfirmation");
            }
        }

        public auctionInfoType auctionInfo
        {
            get
            {
                return auctionInfoField;
            }
            set
            {
                auctionInfoField = value;
                this.RaisePropertyChanged("auctionInfo");
            }
        }

        public prepaidType[] prepaids
        {
            get
            {
                return prepaidsField;
            }
            set
            {
                prepaidsField = value;
                this.RaisePropertyChanged("prepaids");
            }
        }

        public dispatchType dispatch
        {
            get
            {
                return dispatchField;
            }
            set
            {
                dispatchField = value;
                this.RaisePropertyChanged("dispatch");
            }
        }

        public productResultType[] productsResults
        {
            get
            {
                return productsResultsField;
            }
            set
            {
                productsResultsField = value;
                this.RaisePropertyChanged("productsResults");
            }
        }

        public productRemovedInStockType productRemovedInStock
        {
            get
            {
                return productRemovedInStockField;
            }
            set
            {
                productRemovedInStockField = value;
                this.RaisePropertyChanged("productRemovedInStock");
            }
        }

        public int stockId
        {
            get
            {
                return stockIdField;
            }
            set
            {
                stockIdField = value;
                this.RaisePropertyChanged("stockId");
            }
        }

        public string clientRequestInvoice
        {
            get
            {
                return clientRequestInvoiceField;
            }
            set
            {
                clientRequestInvoiceField = value;
                this.RaisePropertyChanged("clientRequestInvoice");
            }
        }

        [SoapIgnore]
        public bool clientDeliveryAddressIdSpecified
        {
            get
            {
                return clientDeliveryAddressIdFieldSpecified;
            }
            set
            {
                clientDeliveryAddressIdFieldSpecified = value;
                this.RaisePropertyChanged("clientDeliveryAddressIdSpecified");
            }
        }

        public string receivedDate
        {
            get
            {
                return receivedDateField;
            }
            set
            {
                receivedDateField = value;
                this.RaisePropertyChanged("receivedDate");
            }
        }

        [SoapIgnore]
        public bool stockIdSpecified
        {
            get
            {
                return stockIdFieldSpecified;
            }
            set
            {
                stockIdFieldSpecified = value;
                this.RaisePropertyChanged("stockIdSpecified");
            }
        }

        public int clientDeliveryAddressId
        {
            get
            {
                return clientDeliveryAddressIdField;
            }
            set
            {
                clientDeliveryAddressIdField = value;
                this.RaisePropertyChanged("clientDeliveryAddressId");
            }
        }

        public string clientNoteToCourier
        {
            get
            {
                return clientNoteToCourierField;
            }
            set
            {
                clientNoteToCourierField = value;
                this.RaisePropertyChanged("clientNoteToCourier");
            }
        }

        public string orderNote
        {
            get
            {
                return orderNoteField;
            }
            set
            {
                orderNoteField = value;
                this.RaisePropertyChanged("orderNote");
            }
        }

        public discountCodeType discountCode
        {
            get
            {
                return discountCodeField;
            }
            set
            {
                discountCodeField = value;
                this.RaisePropertyChanged("discountCode");
            }
        }

        public discountCardType discountCard
        {
            get
            {
                return discountCardField;
            }
            set
            {
                discountCardField = value;
                this.RaisePropertyChanged("discountCard");
            }
        }

        public string orderOperatorLogin
        {
            get
            {
                return orderOperatorLoginField;
            }
            set
            {
                orderOperatorLoginField = value;
                this.RaisePropertyChanged("orderOperatorLogin");
            }
        }

        public string orderPackingPersonLogin
        {
            get
            {
                return orderPackingPersonLoginField;
            }
            set
            {
                orderPackingPersonLoginField = value;
                this.RaisePropertyChanged("orderPackingPersonLogin");
            }
        }

        public string purchaseDate
        {
            get
            {
                return purchaseDateField;
            }
            set
            {
                purchaseDateField = value;
                this.RaisePropertyChanged("purchaseDate");
            }
        }

        public paymentsType payments
        {
            get
            {
                return paymentsField;
            }
            set
            {
                paymentsField = value;
                this.RaisePropertyChanged("payments");
            }
        }

        public string orderChangeDate
        {
            get
            {
                return orderChangeDateField;
            }
            set
            {
                orderChangeDateField = value;
                this.RaisePropertyChanged("orderChangeDate");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [DebuggerStepThrough]
        [GeneratedCode("System.Xml", "4.8.4161.0")]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [SoapType(Namespace = "ApiOrders")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough]
    public class clientAccountType : INotifyPropertyChanged
    {
        private int clientIdField;

        private bool clientIdFieldSpecified;

        private string clientLoginField;

        private string clientEmailField;

        private string clientPhone1Field;

        private string clientPhone2Field;

        private string clientCodeExternalField;

        [SoapIgnore]
        public bool clientIdSpecified
        {
            get
            {
                return clientIdFieldSpecified;
            }
            set
            {
                clientIdFieldSpecified = value;
                this.RaisePropertyChanged("clientIdSpecified");
            }
        }

        public string clientCodeExternal
        {
            get
            {
                return clientCodeExternalField;
            }
            set
            {
                clientCodeExternalField = value;
                this.RaisePropertyChanged("clientCodeExternal");
            }
        }

        public string clientLogin
        {
            get
            {
                return clientLoginField;
            }
            set
            {
                clientLoginField = value;
                this.RaisePropertyChanged("clientLogin");
            }
        }

        public int clientId
        {
            get
            {
                return clientIdField;
            }
            set
            {
                clientIdField = value;
                this.RaisePropertyChanged("clientId");
            }
        }

        public string clientEmail
        {
            get
            {
                return clientEmailField;
            }
            set
            {
                clientEmailField = value;
                this.RaisePropertyChanged("clientEmail");
            }
        }

        public string clientPhone1
        {
            get
            {
                return clientPhone1Field;
            }
            set
            {
                clientPhone1Field = value;
                this.RaisePropertyChanged("clientPhone1");
            }
        }

        public string clientPhone2
        {
            get
            {
                return clientPhone2Field;
            }
            set
            {
                clientPhone2Field = value;
                this.RaisePropertyChanged("clientPhone2");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [GeneratedCode("System.Xml", "4.8.4161.0")]
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [SoapType(Namespace = "ApiOrders")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class payerAddressType : INotifyPropertyChanged
    {
        private string payerAddressIdField;

        private string payerAddressFirstNameField;

        private string payerAddressLastNameField;

        private string payerAddressFirmField;

        private string payerAddressNipField;

        private string payerAddressStreetField;

        private string payerAddressZipCodeField;

        private string payerAddressCityField;

        private string payerAddressCountryField;

        private string payerAddressCountryIdField;

        private string payerAddressPhoneField;

        public string payerAddressId
        {
            get
            {
                return payerAddressIdField;
            }
            set
            {
                payerAddressIdField = value;
                this.RaisePropertyChanged("payerAddressId");
            }
        }

        public string payerAddressFirstName
        {
            get
            {
                return payerAddressFirstNameField;
            }
            set
            {
                payerAddressFirstNameField = value;
                this.RaisePropertyChanged("payerAddressFirstName");
            }
        }

        public string payerAddressLastName
        {
            get
            {
                return payerAddressLastNameField;
            }
            set
            {
                payerAddressLastNameField = value;
                this.RaisePropertyChanged("payerAddressLastName");
            }
        }

        public string payerAddressFirm
        {
            get
            {
                return payerAddressFirmField;
            }
            set
            {
                payerAddressFirmField = value;
                this.RaisePropertyChanged("payerAddressFirm");
            }
        }

        public string payerAddressNip
        {
            get
            {
                return payerAddressNipField;
            }
            set
            {
                payerAddressNipField = value;
                this.RaisePropertyChanged("payerAddressNip");
            }
        }

        public string payerAddressStreet
        {
            get
            {
                return payerAddressStreetField;
            }
            set
            {
                payerAddressStreetField = value;
                this.RaisePropertyChanged("payerAddressStreet");
            }
        }

        public string payerAddressZipCode
        {
            get
            {
                return payerAddressZipCodeField;
            }
            set
            {
                payerAddressZipCodeField = value;
                this.RaisePropertyChanged("payerAddressZipCode");
            }
        }

        public string payerAddressCity
        {
            get
            {
                return payerAddressCityField;
            }
            set
            {
                payerAddressCityField = value;
                this.RaisePropertyChanged("payerAddressCity");
            }
        }

        public string payerAddressCountry
        {
            get
            {
                return payerAddressCountryField;
            }
            set
            {
                payerAddressCountryField = value;
                this.RaisePropertyChanged("payerAddressCountry");
            }
        }

        public string payerAddressCountryId
        {
            get
            {
                return payerAddressCountryIdField;
            }
            set
            {
                payerAddressCountryIdField = value;
                this.RaisePropertyChanged("payerAddressCountryId");
            }
        }

        public string payerAddressPhone
        {
            get
            {
                return payerAddressPhoneField;
            }
            set
            {
                payerAddressPhoneField = value;
                this.RaisePropertyChanged("payerAddressPhone");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [GeneratedCode("System.Xml", "4.8.4161.0")]
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [SoapType(Namespace = "ApiOrders")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class clientPickupPointAddressType : INotifyPropertyChanged
    {
        private string pickupPointIdField;

        private string cityField;

        private string streetField;

        private string zipCodeField;

        private string descriptionField;

        private float latitudeField;

        private bool latitudeFieldSpecified;

        private float longitudeField;

        private bool longitudeFieldSpecified;

        private string nameField;

        public string pickupPointId
        {
            get
            {
                return pickupPointIdField;
            }
            set
            {
                pickupPointIdField = value;
                this.RaisePropertyChanged("pickupPointId");
            }
        }

        public string description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }

        public string zipCode
        {
            get
            {
                return zipCodeField;
            }
            set
            {
                zipCodeField = value;
                this.RaisePropertyChanged("zipCode");
            }
        }

        public string street
        {
            get
            {
                return streetField;
            }
            set
            {
                streetField = value;
                this.RaisePropertyChanged("street");
            }
        }

        [SoapIgnore]
        public bool longitudeSpecified
        {
            get
            {
                return longitudeFieldSpecified;
            }
            set
            {
                longitudeFieldSpecified = value;
                this.RaisePropertyChanged("longitudeSpecified");
            }
        }

        public string name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
                this.RaisePropertyChanged("name");
            }
        }

        public string city
        {
            get
            {
                return cityField;
            }
            set
            {
                cityField = value;
                this.RaisePropertyChanged("city");
            }
        }

        public float longitude
        {
            get
            {
                return longitudeField;
            }
            set
            {
                longitudeField = value;
                this.RaisePropertyChanged("longitude");
            }
        }

        [SoapIgnore]
        public bool latitudeSpecified
        {
            get
            {
                return latitudeFieldSpecified;
            }
            set
            {
                latitudeFieldSpecified = value;
                this.RaisePropertyChanged("latitudeSpecified");
            }
        }

        public float latitude
        {
            get
            {
                return latitudeField;
            }
            set
            {
                latitudeField = value;
                this.RaisePropertyChanged("latitude");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [GeneratedCode("System.Xml", "4.8.4161.0")]
        [DebuggerStepThrough]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
