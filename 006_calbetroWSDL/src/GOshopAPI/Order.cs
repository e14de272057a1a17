using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace calbetro.WSDL.GOshopAPI
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://goshop.pl/soapapi")]
    public class Order : object, System.ComponentModel.INotifyPropertyChanged
    {

        private OrderItem[] itemsField;

        private decimal shipmentTaxRateField;

        private PaymentDetail paymentField;

        private DeliveryDetail deliveryField;

        private string outerSystemIdField;

        private string billingDocumentTypeField;

        private int stateIdField;

        private int orderIdField;

        private string emailField;

        private string billingTaxIdentifierField;

        private string billingCompanyField;

        private string billingSecondNameField;

        private string billingFirstNameField;

        private string billingAddresField;

        private string billingAddres2Field;

        private string billingAddres3Field;

        private decimal orderWeightField;

        private string billingCityField;

        private string billingPostalField;

        private string billingPhoneField;

        private string deliveryFirstNameField;

        private string deliveryLastNameField;

        private string deliveryAddressField;

        private string deliveryAddress2Field;

        private string deliveryAddress3Field;

        private string deliveryCityField;

        private string deliveryPostalCodeField;

        private string deliveryPhoneField;

        private string shippingNumberField;

        private string pickupPointJSONField;

        private System.DateTime createdOnField;

        private string customerNotesField;

        private decimal orderPaymentBalanceField;

        private decimal shipmentPriceGrossField;

        private string companyOpenHours;

        private DateTime? shippingDateDelayed;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public OrderItem[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("ӪӔӏӒӍӞӚӎ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal ShipmentTaxRate
        {
            get
            {
                return this.shipmentTaxRateField;
            }
            set
            {
                this.shipmentTaxRateField = value;
                this.RaisePropertyChanged("ӥӍӘӠӓӖӗӓӕӖӘӕӄӌӕәӝӕ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public PaymentDetail Payment
        {
            get
            {
                return this.paymentField;
            }
            set
            {
                this.paymentField = value;
                this.RaisePropertyChanged("ӨӏӒӌӎӗӈ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DeliveryDetail Delivery
        {
            get
            {
                return this.deliveryField;
            }
            set
            {
                this.deliveryField = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӓ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string OuterSystemId
        {
            get
            {
                return this.outerSystemIdField;
            }
            set
            {
                this.outerSystemIdField = value;
                this.RaisePropertyChanged("өӘӖӕӢӇӌӒәӞәӋӘӊӕӆӞӕ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string BillingDocumentType
        {
            get
            {
                return this.billingDocumentTypeField;
            }
            set
            {
                this.billingDocumentTypeField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӄӌӐӏӘӔӃӘӋӄӌӐӖӛӊӚӞ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int StateId
        {
            get
            {
                return this.stateIdField;
            }
            set
            {
                this.stateIdField = value;
                this.RaisePropertyChanged("ӨӒӋӄӄӋӟӝӁ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int OrderId
        {
            get
            {
                return this.orderIdField;
            }
            set
            {
                this.orderIdField = value;
                this.RaisePropertyChanged("ӨӌӐӖӘӅӌӕӌӂӖ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
                this.RaisePropertyChanged("ӤӇӋӍӔӋӀӀ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string BillingTaxIdentifier
        {
            get
            {
                return this.billingTaxIdentifierField;
            }
            set
            {
                this.billingTaxIdentifierField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӋӈәӑӒӓӢӐӗӌӜӐӘӚӐ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string BillingCompany
        {
            get
            {
                return this.billingCompanyField;
            }
            set
            {
                this.billingCompanyField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӐӉӌӈӐӛӌ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string BillingSecondName
        {
            get
            {
                return this.billingSecondNameField;
            }
            set
            {
                this.billingSecondNameField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӥӒӚӝӘӘӝӒӚӌӠӘӘӎ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string BillingFirstName
        {
            get
            {
                return this.billingFirstNameField;
            }
            set
            {
                this.billingFirstNameField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӆӘӕӌӝӗӌӐӓӞ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string BillingAddres
        {
            get
            {
                return this.billingAddresField;
            }
            set
            {
                this.billingAddresField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӁӘӈӐӞӜӗӘӐ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string BillingAddres2
        {
            get
            {
                return this.billingAddres2Field;
            }
            set
            {
                this.billingAddres2Field = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӁӘӈӐӞӜӗӮӴ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string BillingAddres3
        {
            get
            {
                return this.billingAddres3Field;
            }
            set
            {
                this.billingAddres3Field = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӁӘӈӐӞӜӗӯӸ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public decimal OrderWeight
        {
            get
            {
                return this.orderWeightField;
            }
            set
            {
                this.orderWeightField = value;
                this.RaisePropertyChanged("өӎӞӌӐӖӊӚӔӄӅӌӏӊӞӗӔ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string BillingCity
        {
            get
            {
                return this.billingCityField;
            }
            set
            {
                this.billingCityField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӃӏӑӕӔ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string BillingPostal
        {
            get
            {
                return this.billingPostalField;
            }
            set
            {
                this.billingPostalField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӀӊӎӞӅӋӌ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string BillingPhone
        {
            get
            {
                return this.billingPhoneField;
            }
            set
            {
                this.billingPhoneField = value;
                this.RaisePropertyChanged("ӥӌӏӊӞӐӊӝӓӀӉӅӞӌӊӔ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string DeliveryFirstName
        {
            get
            {
                return this.deliveryFirstNameField;
            }
            set
            {
                this.deliveryFirstNameField = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӘӕӌӝӗӌӐӓӞ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public string DeliveryLastName
        {
            get
            {
                return this.deliveryLastNameField;
            }
            set
            {
                this.deliveryLastNameField = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӏӕӕӚӐ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public string DeliveryAddress
        {
            get
            {
                return this.deliveryAddressField;
            }
            set
            {
                this.deliveryAddressField = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӁӘӈӐӞӜӗӘӐ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public string DeliveryAddress2
        {
            get
            {
                return this.deliveryAddress2Field;
            }
            set
            {
                this.deliveryAddress2Field = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӁӘӈӐӞӜӗӮӴ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public string DeliveryAddress3
        {
            get
            {
                return this.deliveryAddress3Field;
            }
            set
            {
                this.deliveryAddress3Field = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӁӘӈӐӞӜӗӯӸ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string DeliveryCity
        {
            get
            {
                return this.deliveryCityField;
            }
            set
            {
                this.deliveryCityField = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӃӏӑӕӔ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public string DeliveryPostalCode
        {
            get
            {
                return this.deliveryPostalCodeField;
            }
            set
            {
                this.deliveryPostalCodeField = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӀӊӎӞӅӋӌӂӒӚӔ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string DeliveryPhone
        {
            get
            {
                return this.deliveryPhoneField;
            }
            set
            {
                this.deliveryPhoneField = value;
                this.RaisePropertyChanged("ӫӒӊӝӛӞӛӄәӗӀӉӅӞӌӊӔ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public string ShippingNumber
        {
            get
            {
                return this.shippingNumberField;
            }
            set
            {
                this.shippingNumberField = value;
                this.RaisePropertyChanged("ӨӌӐӖӘӣӚӖӡӒӏӖӞ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public string PickupPointJSON
        {
            get
            {
                return this.pickupPointJSONField;
            }
            set
            {
                this.pickupPointJSONField = value;
                this.RaisePropertyChanged("ӝӚӘӞӅӌӐӛӅӃӏӆ篹");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public System.DateTime CreatedOn
        {
            get
            {
                return this.createdOnField;
            }
            set
            {
                this.createdOnField = value;
                this.RaisePropertyChanged("ӥӏӕӕӏӔӎӎӘӇӘӕӞ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public string CustomerNotes
        {
            get
            {
                return this.customerNotesField;
            }
            set
            {
                this.customerNotesField = value;
                this.RaisePropertyChanged("ӥӏӞӞӌӈӚӄӌӐӈӚӈӅӇӌӁӈӏӖӌӞ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public decimal OrderPaymentBalance
        {
            get
            {
                return this.orderPaymentBalanceField;
            }
            set
            {
                this.orderPaymentBalanceField = value;
                this.RaisePropertyChanged("ӨӎӞӌӐӖӊӚӁӌӀӎӌӎӚӅӏӇӇӌ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public decimal ShipmentPriceGross
        {
            get
            {
                return this.shipmentPriceGrossField;
            }
            set
            {
                this.shipmentPriceGrossField = value;
                this.RaisePropertyChanged("ӨӑӖӘӠӑӕӌӐӛӅӜӚӖӘӑӗӔӋӒӌ");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public string CompanyOpenHours
        {
            get
            {
                return this.companyOpenHours;
            }
            set
            {
                this.companyOpenHours = value;
                this.RaisePropertyChanged("历亏厑匬刖刌亹历辀厇");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public DateTime? ShippingDateDelayed
        {
            get => shippingDateDelayed;
            set
            {
                shippingDateDelayed = value;
                RaisePropertyChanged("ӦӡӏӖӞӍӄӔӌӈӔӟӘӊӐӏӗӜӐӘ");
            }

        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public Order()
        {
            companyOpenHours = string.Empty;
        }
    }
}
