using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace calbetro.WSDL.IAI_AddOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "ApiOrders")]
    public class orderType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string orderType1Field;

        private int shopIdField;

        private bool shopIdFieldSpecified;

        private int stockIdField;

        private bool stockIdFieldSpecified;

        private orderPaymentTypeType orderPaymentTypeField;

        private string currencyIdField;

        private string clientWithoutAccountField;

        private clientWithoutAccountDataType clientWithoutAccountDataField;

        private string clientLoginField;

        private string clientNoteToOrderField;

        private int affiliateIdField;

        private bool affiliateIdFieldSpecified;

        private int courierIdField;

        private bool courierIdFieldSpecified;

        private string pickupPointIdField;

        private float deliveryCostField;

        private bool deliveryCostFieldSpecified;

        private clientDeliveryAddressType clientDeliveryAddressField;

        private payerAddressType payerAddressField;

        private productType[] productsField;

        private float orderRebateValueField;

        private bool orderRebateValueFieldSpecified;

        private string orderOperatorLoginField;

        private bool ignoreBridgeField;

        private bool ignoreBridgeFieldSpecified;

        private settingsType settingsField;

        private orderSettledAtPriceType orderSettledAtPriceField;

        private bool orderSettledAtPriceFieldSpecified;

        private string clientRequestInvoiceField;

        private string billingCurrencyField;

        private float billingCurrencyRateField;

        private bool billingCurrencyRateFieldSpecified;

        private string purchaseDateField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute("orderType")]
        public string orderType1
        {
            get
            {
                return this.orderType1Field;
            }
            set
            {
                this.orderType1Field = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(2131359998 ^ 2131276910));
            }
        }

        /// <remarks/>
        public int shopId
        {
            get
            {
                return this.shopIdField;
            }
            set
            {
                this.shopIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1507822143 ^ 1507835005));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified
        {
            get
            {
                return this.shopIdFieldSpecified;
            }
            set
            {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-2110898012 ^ -2110884106));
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
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-44426294 ^ -44421524));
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
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(2095458588 - -1490711677) ^ -708794335));
            }
        }

        /// <remarks/>
        public orderPaymentTypeType orderPaymentType
        {
            get
            {
                return this.orderPaymentTypeField;
            }
            set
            {
                this.orderPaymentTypeField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1182507481 ^ 1182473053));
            }
        }

        /// <remarks/>
        public string currencyId
        {
            get
            {
                return this.currencyIdField;
            }
            set
            {
                this.currencyIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-738863934 ^ -738879494));
            }
        }

        /// <remarks/>
        public string clientWithoutAccount
        {
            get
            {
                return this.clientWithoutAccountField;
            }
            set
            {
                this.clientWithoutAccountField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-944450537 ^ -944400193));
            }
        }

        /// <remarks/>
        public clientWithoutAccountDataType clientWithoutAccountData
        {
            get
            {
                return this.clientWithoutAccountDataField;
            }
            set
            {
                this.clientWithoutAccountDataField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-781221007 ^ -781267035));
            }
        }

        /// <remarks/>
        public string clientLogin
        {
            get
            {
                return this.clientLoginField;
            }
            set
            {
                this.clientLoginField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(2015807994 ^ 2015885766));
            }
        }

        /// <remarks/>
        public string clientNoteToOrder
        {
            get
            {
                return this.clientNoteToOrderField;
            }
            set
            {
                this.clientNoteToOrderField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-2017536158 >> 4 ^ -126134424));
            }
        }

        /// <remarks/>
        public int affiliateId
        {
            get
            {
                return this.affiliateIdField;
            }
            set
            {
                this.affiliateIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(-(-1226395201)) ^ 1226310473));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool affiliateIdSpecified
        {
            get
            {
                return this.affiliateIdFieldSpecified;
            }
            set
            {
                this.affiliateIdFieldSpecified = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(2077301918 >> 4 ^ 129785067));
            }
        }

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
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1392053111 ^ 1391995843));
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
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(1483556647 - -1506732096) ^ -1304621139));
            }
        }

        /// <remarks/>
        public string pickupPointId
        {
            get
            {
                return this.pickupPointIdField;
            }
            set
            {
                this.pickupPointIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1762816583 ^ 1762869443));
            }
        }

        /// <remarks/>
        public float deliveryCost
        {
            get
            {
                return this.deliveryCostField;
            }
            set
            {
                this.deliveryCostField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-413324177 ^ -413376223));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool deliveryCostSpecified
        {
            get
            {
                return this.deliveryCostFieldSpecified;
            }
            set
            {
                this.deliveryCostFieldSpecified = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(~-190326275 ^ 190409576));
            }
        }

        /// <remarks/>
        public clientDeliveryAddressType clientDeliveryAddress
        {
            get
            {
                return this.clientDeliveryAddressField;
            }
            set
            {
                this.clientDeliveryAddressField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-2006863459 ^ -2006939325));
            }
        }

        /// <remarks/>
        public payerAddressType payerAddress
        {
            get
            {
                return this.payerAddressField;
            }
            set
            {
                this.payerAddressField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(-(-1226395201)) ^ 1226340097));
            }
        }

        /// <remarks/>
        public productType[] products
        {
            get
            {
                return this.productsField;
            }
            set
            {
                this.productsField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1620009128 >> 4 ^ 101253104));
            }
        }

        /// <remarks/>
        public float orderRebateValue
        {
            get
            {
                return this.orderRebateValueField;
            }
            set
            {
                this.orderRebateValueField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(~-1449088941 ^ 1449007668));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderRebateValueSpecified
        {
            get
            {
                return this.orderRebateValueFieldSpecified;
            }
            set
            {
                this.orderRebateValueFieldSpecified = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(1534115566 + 877028378) ^ -1883869516));
            }
        }

        /// <remarks/>
        public string orderOperatorLogin
        {
            get
            {
                return this.orderOperatorLoginField;
            }
            set
            {
                this.orderOperatorLoginField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-499548079 ^ -499601449));
            }
        }

        /// <remarks/>
        public bool ignoreBridge
        {
            get
            {
                return this.ignoreBridgeField;
            }
            set
            {
                this.ignoreBridgeField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-818112360 ^ -818142244));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ignoreBridgeSpecified
        {
            get
            {
                return this.ignoreBridgeFieldSpecified;
            }
            set
            {
                this.ignoreBridgeFieldSpecified = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-1528648283 ^ -1864647533 ^ 876194390));
            }
        }

        /// <remarks/>
        public settingsType settings
        {
            get
            {
                return this.settingsField;
            }
            set
            {
                this.settingsField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(-1246614913 - 1601328193) ^ 1447001326));
            }
        }

        /// <remarks/>
        public orderSettledAtPriceType orderSettledAtPrice
        {
            get
            {
                return this.orderSettledAtPriceField;
            }
            set
            {
                this.orderSettledAtPriceField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1507822143 ^ 1507799265));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSettledAtPriceSpecified
        {
            get
            {
                return this.orderSettledAtPriceFieldSpecified;
            }
            set
            {
                this.orderSettledAtPriceFieldSpecified = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-971181141 ^ -971224925));
            }
        }

        /// <remarks/>
        public string clientRequestInvoice
        {
            get
            {
                return this.clientRequestInvoiceField;
            }
            set
            {
                this.clientRequestInvoiceField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-1409307666 << 6 ^ -1423488));
            }
        }

        /// <remarks/>
        public string billingCurrency
        {
            get
            {
                return this.billingCurrencyField;
            }
            set
            {
                this.billingCurrencyField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1397705577 >> 2 ^ 349400822));
            }
        }

        /// <remarks/>
        public float billingCurrencyRate
        {
            get
            {
                return this.billingCurrencyRateField;
            }
            set
            {
                this.billingCurrencyRateField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1507822143 ^ 1507800689));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billingCurrencyRateSpecified
        {
            get
            {
                return this.billingCurrencyRateFieldSpecified;
            }
            set
            {
                this.billingCurrencyRateFieldSpecified = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-738081908 ^ -738099212));
            }
        }

        /// <remarks/>
        public string purchaseDate
        {
            get
            {
                return this.purchaseDateField;
            }
            set
            {
                this.purchaseDateField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(437713277 - -1110344623) ^ 1548075416));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(propertyChanged2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, propertyChanged2);
                }
                while ((object)handler != propertyChanged2);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(propertyChanged2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, propertyChanged2);
                }
                while ((object)handler != propertyChanged2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
