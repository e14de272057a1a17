namespace calbetro.WSDL.WebDPD
{
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategory("code")]
    public class packageAddressOpenUMLFeV1 : System.ComponentModel.INotifyPropertyChanged
    {
        private string addressField;
        private string cityField;
        private string companyField;
        private string countryCodeField;
        private string emailField;
        private int fidField;
        private bool fidFieldSpecified;
        private string nameField;
        private string phoneField;
        private string postalCodeField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string address
        {
            get { return this.addressField; }
            set
            {
                this.addressField = value;
                this.RaisePropertyChanged(nameof(address));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string city
        {
            get { return this.cityField; }
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged(nameof(city));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string company
        {
            get { return this.companyField; }
            set
            {
                this.companyField = value;
                this.RaisePropertyChanged(nameof(company));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string countryCode
        {
            get { return this.countryCodeField; }
            set
            {
                this.countryCodeField = value;
                this.RaisePropertyChanged(nameof(countryCode));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public string email
        {
            get { return this.emailField; }
            set
            {
                this.emailField = value;
                this.RaisePropertyChanged(nameof(email));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public int fid
        {
            get { return this.fidField; }
            set
            {
                this.fidField = value;
                this.RaisePropertyChanged(nameof(fid));
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool fidSpecified
        {
            get { return this.fidFieldSpecified; }
            set
            {
                this.fidFieldSpecified = value;
                this.RaisePropertyChanged(nameof(fidSpecified));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string name
        {
            get { return this.nameField; }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged(nameof(name));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string phone
        {
            get { return this.phoneField; }
            set
            {
                this.phoneField = value;
                this.RaisePropertyChanged(nameof(phone));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string postalCode
        {
            get { return this.postalCodeField; }
            set
            {
                this.postalCodeField = value;
                this.RaisePropertyChanged(nameof(postalCode));
            }
        }

        public packageAddressOpenUMLFeV1()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
          add
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
          remove
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
          System.ComponentModel.PropertyChangedEventHandler changedEventHandler = this.propertyChanged;
          if (changedEventHandler == null)
            return;
          System.EventArgs e = (System.EventArgs) new System.ComponentModel.PropertyChangedEventArgs(propertyName);
          changedEventHandler((object) this, (System.ComponentModel.PropertyChangedEventArgs) e);
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.ComponentModel.DesignerCategory("code")]
    public class servicesOpenUMLFeV9 : System.ComponentModel.INotifyPropertyChanged
    {
        private serviceCarryInOpenUMLFeV1 carryInField;
        private serviceCODOpenUMLFeV1 codField;
        private serviceCODDedicatedAccountOpenUMLFeV1 codDedicatedAccountField;
        private serviceCUDOpenUMLeFV1 cudField;
        private serviceDeclaredValueOpenUMLFeV1 declaredValueField;
        private serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDeliveryField;
        private serviceDigitalLabelUMLFeV1 digitalLabelField;
        private serviceFlagOpenUMLF documentsInternationalField;
        private servicePalletOpenUMLFeV1 doxField;
        private serviceFlagOpenUMLF dpdExpressField;
        private serviceDPDFoodOpenUMLFeV2 dpdFoodField;
        private serviceDPDLqOpenUMLFeV1 dpdLQField;
        private serviceDpdPickupOpenUMLFeV1 dpdPickupField;
        private serviceDutyOpenUMLeFV2 dutyField;
        private serviceGuaranteeOpenUMLFeV1 guaranteeField;
        private serviceInPersOpenUMLFeV1 inPersField;
        private servicePalletOpenUMLFeV1 palletField;
        private servicePrivPersOpenUMLFeV1 privPersField;
        private serviceRODOpenUMLFeV1 rodField;
        private serviceSelfColOpenUMLFeV1 selfColField;
        private serviceTiresOpenUMLFeV1 tiresField;
        private serviceTiresExportOpenUMLFeV1 tiresExportField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public serviceCarryInOpenUMLFeV1 carryIn
        {
            get { return this.carryInField; }
            set
            {
                this.carryInField = value;
                this.RaisePropertyChanged(nameof(carryIn));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public serviceCODOpenUMLFeV1 cod
        {
            get { return this.codField; }
            set
            {
                this.codField = value;
                this.RaisePropertyChanged(nameof(cod));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public serviceCODDedicatedAccountOpenUMLFeV1 codDedicatedAccount
        {
            get { return this.codDedicatedAccountField; }
            set
            {
                this.codDedicatedAccountField = value;
                this.RaisePropertyChanged(nameof(codDedicatedAccount));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public serviceCUDOpenUMLeFV1 cud
        {
            get { return this.cudField; }
            set
            {
                this.cudField = value;
                this.RaisePropertyChanged(nameof(cud));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public serviceDeclaredValueOpenUMLFeV1 declaredValue
        {
            get { return this.declaredValueField; }
            set
            {
                this.declaredValueField = value;
                this.RaisePropertyChanged(nameof(declaredValue));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDelivery
        {
            get { return this.dedicatedDeliveryField; }
            set
            {
                this.dedicatedDeliveryField = value;
                this.RaisePropertyChanged(nameof(dedicatedDelivery));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public serviceDigitalLabelUMLFeV1 digitalLabel
        {
            get { return this.digitalLabelField; }
            set
            {
                this.digitalLabelField = value;
                this.RaisePropertyChanged(nameof(digitalLabel));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public serviceFlagOpenUMLF documentsInternational
        {
            get { return this.documentsInternationalField; }
            set
            {
                this.documentsInternationalField = value;
                this.RaisePropertyChanged(nameof(documentsInternational));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public servicePalletOpenUMLFeV1 dox
        {
            get { return this.doxField; }
            set
            {
                this.doxField = value;
                this.RaisePropertyChanged(nameof(dox));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public serviceFlagOpenUMLF dpdExpress
        {
            get { return this.dpdExpressField; }
            set
            {
                this.dpdExpressField = value;
                this.RaisePropertyChanged(nameof(dpdExpress));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public serviceDPDFoodOpenUMLFeV2 dpdFood
        {
            get { return this.dpdFoodField; }
            set
            {
                this.dpdFoodField = value;
                this.RaisePropertyChanged(nameof(dpdFood));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public serviceDPDLqOpenUMLFeV1 dpdLQ
        {
            get { return this.dpdLQField; }
            set
            {
                this.dpdLQField = value;
                this.RaisePropertyChanged(nameof(dpdLQ));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public serviceDpdPickupOpenUMLFeV1 dpdPickup
        {
            get { return this.dpdPickupField; }
            set
            {
                this.dpdPickupField = value;
                this.RaisePropertyChanged(nameof(dpdPickup));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public serviceDutyOpenUMLeFV2 duty
        {
            get { return this.dutyField; }
            set
            {
                this.dutyField = value;
                this.RaisePropertyChanged(nameof(duty));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public serviceGuaranteeOpenUMLFeV1 guarantee
        {
            get { return this.guaranteeField; }
            set
            {
                this.guaranteeField = value;
                this.RaisePropertyChanged(nameof(guarantee));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public serviceInPersOpenUMLFeV1 inPers
        {
            get { return this.inPersField; }
            set
            {
                this.inPersField = value;
                this.RaisePropertyChanged(nameof(inPers));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
        public servicePalletOpenUMLFeV1 pallet
        {
            get { return this.palletField; }
            set
            {
                this.palletField = value;
                this.RaisePropertyChanged(nameof(pallet));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public servicePrivPersOpenUMLFeV1 privPers
        {
            get { return this.privPersField; }
            set
            {
                this.privPersField = value;
                this.RaisePropertyChanged(nameof(privPers));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public serviceRODOpenUMLFeV1 rod
        {
            get { return this.rodField; }
            set
            {
                this.rodField = value;
                this.RaisePropertyChanged(nameof(rod));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
        public serviceSelfColOpenUMLFeV1 selfCol
        {
            get { return this.selfColField; }
            set
            {
                this.selfColField = value;
                this.RaisePropertyChanged(nameof(selfCol));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 20)]
        public serviceTiresOpenUMLFeV1 tires
        {
            get { return this.tiresField; }
            set
            {
                this.tiresField = value;
                this.RaisePropertyChanged(nameof(tires));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 21)]
        public serviceTiresExportOpenUMLFeV1 tiresExport
        {
            get { return this.tiresExportField; }
            set
            {
                this.tiresExportField = value;
                this.RaisePropertyChanged(nameof(tiresExport));
            }
        }

        public servicesOpenUMLFeV9()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
          add
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
          remove
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
          System.ComponentModel.PropertyChangedEventHandler changedEventHandler = this.propertyChanged;
          if (changedEventHandler == null)
            return;
          System.EventArgs e = (System.EventArgs) new System.ComponentModel.PropertyChangedEventArgs(propertyName);
          changedEventHandler((object) this, (System.ComponentModel.PropertyChangedEventArgs) e);
        }
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class serviceCODOpenUMLFeV1 : System.ComponentModel.INotifyPropertyChanged
    {
        private string amountField;
        private serviceCurrencyEnum currencyField;
        private bool currencyFieldSpecified;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string amount
        {
            get { return this.amountField; }
            set
            {
                this.amountField = value;
                this.RaisePropertyChanged(nameof(amount));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public serviceCurrencyEnum currency
        {
            get { return this.currencyField; }
            set
            {
                this.currencyField = value;
                this.RaisePropertyChanged(nameof(currency));
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool currencySpecified
        {
            get { return this.currencyFieldSpecified; }
            set
            {
                this.currencyFieldSpecified = value;
                this.RaisePropertyChanged(nameof(currencySpecified));
            }
        }

        public serviceCODOpenUMLFeV1()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
          add
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
          remove
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
          System.ComponentModel.PropertyChangedEventHandler changedEventHandler = this.propertyChanged;
          if (changedEventHandler == null)
            return;
          System.EventArgs e = (System.EventArgs) new System.ComponentModel.PropertyChangedEventArgs(propertyName);
          changedEventHandler((object) this, (System.ComponentModel.PropertyChangedEventArgs) e);
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    public class serviceCODDedicatedAccountOpenUMLFeV1 : System.ComponentModel.INotifyPropertyChanged
    {
        private string accountNumberField;
        private string amountField;
        private serviceCurrencyEnum currencyField;
        private bool currencyFieldSpecified;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string accountNumber
        {
            get { return this.accountNumberField; }
            set
            {
                this.accountNumberField = value;
                this.RaisePropertyChanged(nameof(accountNumber));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string amount
        {
            get { return this.amountField; }
            set
            {
                this.amountField = value;
                this.RaisePropertyChanged(nameof(amount));
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public serviceCurrencyEnum currency
        {
            get { return this.currencyField; }
            set
            {
                this.currencyField = value;
                this.RaisePropertyChanged(nameof(currency));
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool currencySpecified
        {
            get { return this.currencyFieldSpecified; }
            set
            {
                this.currencyFieldSpecified = value;
                this.RaisePropertyChanged(nameof(currencySpecified));
            }
        }

        public serviceCODDedicatedAccountOpenUMLFeV1()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
          add
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
          remove
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
          System.ComponentModel.PropertyChangedEventHandler changedEventHandler = this.propertyChanged;
          if (changedEventHandler == null)
            return;
          System.EventArgs e = (System.EventArgs) new System.ComponentModel.PropertyChangedEventArgs(propertyName);
          changedEventHandler((object) this, (System.ComponentModel.PropertyChangedEventArgs) e);
        }
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    public class serviceCUDOpenUMLeFV1 : System.ComponentModel.INotifyPropertyChanged
    {
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        public serviceCUDOpenUMLeFV1()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
          add
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
          remove
          {
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler1 = this.propertyChanged;
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
            do
            {
              propertyChangedEventHandler2 = propertyChangedEventHandler1;
              System.ComponentModel.PropertyChangedEventHandler comparand = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove((System.Delegate) propertyChangedEventHandler2, (System.Delegate) value);
              propertyChangedEventHandler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, comparand, propertyChangedEventHandler2);
            }
            while ((object) propertyChangedEventHandler1 != (object) propertyChangedEventHandler2);
          }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
          System.ComponentModel.PropertyChangedEventHandler changedEventHandler = this.propertyChanged;
          if (changedEventHandler == null)
            return;
          System.EventArgs e = (System.EventArgs) new System.ComponentModel.PropertyChangedEventArgs(propertyName);
          changedEventHandler((object) this, (System.ComponentModel.PropertyChangedEventArgs) e);
        }
    }
}
