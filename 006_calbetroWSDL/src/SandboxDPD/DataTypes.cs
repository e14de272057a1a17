namespace calbetro.WSDL.SandboxDPD
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class authDataV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class deliveryDestination
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class documentGenerationResponseV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum fieldValidationStatusPGREnumV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum outputDocFormatDSPEnumV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum outputDocPageFormatDSPEnumV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum outputLabelTypeEnumV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum outputLabelTypeEnumV2
    {
    }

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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packageDGRV1
    {
    }

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[DesignerCategory("code")]
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
	public class packageOpenUMLFeV10 : INotifyPropertyChanged
	{
		private parcelOpenUMLFeV4[] parcelsField;

		private payerTypeEnumOpenUMLFeV1 payerTypeField;

		private bool payerTypeFieldSpecified;

		private packageAddressOpenUMLFeV1 receiverField;

		private string ref1Field;

		private string ref2Field;

		private string ref3Field;

		private string referenceField;

		private packageAddressOpenUMLFeV1 senderField;

		private servicesOpenUMLFeV9 servicesField;

		private int thirdPartyFIDField;

		private bool thirdPartyFIDFieldSpecified;

		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElement("parcels", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
		public parcelOpenUMLFeV4[] parcels
		{
			get
			{
				return parcelsField;
			}
			set
			{
				parcelsField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-2099854437 ^ -2099851915));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public payerTypeEnumOpenUMLFeV1 payerType
		{
			get
			{
				return payerTypeField;
			}
			set
			{
				payerTypeField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1455261257 >> 4 ^ 90950084));
			}
		}

		[XmlIgnore]
		public bool payerTypeSpecified
		{
			get
			{
				return payerTypeFieldSpecified;
			}
			set
			{
				payerTypeFieldSpecified = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1579749730 ^ -1579745496));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public packageAddressOpenUMLFeV1 receiver
		{
			get
			{
				return receiverField;
			}
			set
			{
				receiverField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1194573506 ^ 1194569500));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string ref1
		{
			get
			{
				return ref1Field;
			}
			set
			{
				ref1Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1078138704 ^ -1078134462));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string ref2
		{
			get
			{
				return ref2Field;
			}
			set
			{
				ref2Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(~-974978193 ^ 974974318));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string ref3
		{
			get
			{
				return ref3Field;
			}
			set
			{
				ref3Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1579749730 ^ -1579746156));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string reference
		{
			get
			{
				return referenceField;
			}
			set
			{
				referenceField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1125283930 ^ -1125283370));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public packageAddressOpenUMLFeV1 sender
		{
			get
			{
				return senderField;
			}
			set
			{
				senderField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(528209127 << 1 ^ 1056422872));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public servicesOpenUMLFeV9 services
		{
			get
			{
				return servicesField;
			}
			set
			{
				servicesField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-289973624 ^ -289978194));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public int thirdPartyFID
		{
			get
			{
				return thirdPartyFIDField;
			}
			set
			{
				thirdPartyFIDField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1368112786 ^ -1368108204));
			}
		}

		[XmlIgnore]
		public bool thirdPartyFIDSpecified
		{
			get
			{
				return thirdPartyFIDFieldSpecified;
			}
			set
			{
				thirdPartyFIDFieldSpecified = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1203798999 ^ 1203802511));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Combine((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Remove((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelDSPV2
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelOpenUMLFeV3
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class parcelPGRV1
    {
    }

[DebuggerStepThrough]
[GeneratedCode("System.Xml", "4.8.9037.0")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
[Serializable]
public class parcelsAppendSearchCriteriaPAV1 : INotifyPropertyChanged
{
    private long packageIdField;

    private string referenceField;

    private string waybillField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public long packageId
    {
        get
        {
            return packageIdField;
        }
        set
        {
            packageIdField = value;
            RaisePropertyChanged("packageId");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string reference
    {
        get
        {
            return referenceField;
        }
        set
        {
            referenceField = value;
            RaisePropertyChanged("reference");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string waybill
    {
        get
        {
            return waybillField;
        }
        set
        {
            waybillField = value;
            RaisePropertyChanged("waybill");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChangedEventHandler propertyChanged = PropertyChanged;
        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

[DebuggerStepThrough]
[GeneratedCode("System.Xml", "4.8.9037.0")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
[Serializable]
public class parcelsAppendV1 : INotifyPropertyChanged
{
    private parcelsAppendSearchCriteriaPAV1 packagesearchCriteriaField;

    private parcelAppendPAV1[] parcelsField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public parcelsAppendSearchCriteriaPAV1 packagesearchCriteria
    {
        get
        {
            return packagesearchCriteriaField;
        }
        set
        {
            packagesearchCriteriaField = value;
            RaisePropertyChanged("packagesearchCriteria");
        }
    }

    [XmlElement("parcels", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)]
    public parcelAppendPAV1[] parcels
    {
        get
        {
            return parcelsField;
        }
        set
        {
            parcelsField = value;
            RaisePropertyChanged("parcels");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChangedEventHandler propertyChanged = PropertyChanged;
        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum payerTypeEnumOpenUMLFeV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class pickupAddressDSPV2
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum pickupCallOperationTypeDPPEnumV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum pickupCallOrderTypeDPPEnumV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum pickupCallUpdateModeDPPEnumV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class pickupCustomerDPPV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class pickupPayerDPPV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class pickupSenderDPPV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class pkgNumsGenerationPolicyV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum policyDSPEnumV2
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class pudoReturnReceiver
    {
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class serviceCarryInOpenUMLFeV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum serviceCurrencyEnum
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum serviceGuaranteeTypeEnumOpenUMLFeV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class serviceInPersOpenUMLFeV1
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum serviceSelfColReceiverTypeEnumOpenUMLFeV1
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class servicesOpenUMLFeV11
    {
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public class sessionPGRV2
    {
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum shipmentDocumentGenerationStatusEnumV1
    {
    }

[DebuggerStepThrough]
[GeneratedCode("System.Xml", "4.8.9037.0")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
[Serializable]
public class parcelAppendPAV1 : INotifyPropertyChanged
{
    private string contentField;

    private string customerData1Field;

    private string customerData2Field;

    private string customerData3Field;

    private string referenceField;

    private int sizeXField;

    private bool sizeXFieldSpecified;

    private int sizeYField;

    private bool sizeYFieldSpecified;

    private int sizeZField;

    private bool sizeZFieldSpecified;

    private string weightField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string content
    {
        get
        {
            return contentField;
        }
        set
        {
            contentField = value;
            RaisePropertyChanged("content");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string customerData1
    {
        get
        {
            return customerData1Field;
        }
        set
        {
            customerData1Field = value;
            RaisePropertyChanged("customerData1");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string customerData2
    {
        get
        {
            return customerData2Field;
        }
        set
        {
            customerData2Field = value;
            RaisePropertyChanged("customerData2");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
    public string customerData3
    {
        get
        {
            return customerData3Field;
        }
        set
        {
            customerData3Field = value;
            RaisePropertyChanged("customerData3");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
    public string reference
    {
        get
        {
            return referenceField;
        }
        set
        {
            referenceField = value;
            RaisePropertyChanged("reference");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
    public int sizeX
    {
        get
        {
            return sizeXField;
        }
        set
        {
            sizeXField = value;
            RaisePropertyChanged("sizeX");
        }
    }

    [XmlIgnore]
    public bool sizeXSpecified
    {
        get
        {
            return sizeXFieldSpecified;
        }
        set
        {
            sizeXFieldSpecified = value;
            RaisePropertyChanged("sizeXSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
    public int sizeY
    {
        get
        {
            return sizeYField;
        }
        set
        {
            sizeYField = value;
            RaisePropertyChanged("sizeY");
        }
    }

    [XmlIgnore]
    public bool sizeYSpecified
    {
        get
        {
            return sizeYFieldSpecified;
        }
        set
        {
            sizeYFieldSpecified = value;
            RaisePropertyChanged("sizeYSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
    public int sizeZ
    {
        get
        {
            return sizeZField;
        }
        set
        {
            sizeZField = value;
            RaisePropertyChanged("sizeZ");
        }
    }

    [XmlIgnore]
    public bool sizeZSpecified
    {
        get
        {
            return sizeZFieldSpecified;
        }
        set
        {
            sizeZFieldSpecified = value;
            RaisePropertyChanged("sizeZSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
    public string weight
    {
        get
        {
            return weightField;
        }
        set
        {
            weightField = value;
            RaisePropertyChanged("weight");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChangedEventHandler propertyChanged = PropertyChanged;
        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[DesignerCategory("code")]
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
	public class parcelOpenUMLFeV4 : INotifyPropertyChanged
	{
		private string referenceField;

		private string weightField;

		private string sizeXField;

		private string sizeYField;

		private string sizeZField;

		private string contentField;

		private string customerData1Field;

		private string customerData2Field;

		private string customerData3Field;

		private string weightAdrField;

		private string waybillField;

		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string reference
		{
			get
			{
				return referenceField;
			}
			set
			{
				referenceField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1549465603 ^ -1549465203));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string weight
		{
			get
			{
				return weightField;
			}
			set
			{
				weightField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-73230370 ^ -73235114));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string sizeX
		{
			get
			{
				return sizeXField;
			}
			set
			{
				sizeXField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1797413859 << 5 ^ 1682665208));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string sizeY
		{
			get
			{
				return sizeYField;
			}
			set
			{
				sizeYField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-322375078 ^ -322379524));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string sizeZ
		{
			get
			{
				return sizeZField;
			}
			set
			{
				sizeZField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1959316997 ^ 1959320753));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string content
		{
			get
			{
				return contentField;
			}
			set
			{
				contentField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(unchecked(-1886335193 + 1721631984) ^ -164706603));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string customerData1
		{
			get
			{
				return customerData1Field;
			}
			set
			{
				customerData1Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-1027004027 ^ -1026999471));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string customerData2
		{
			get
			{
				return customerData2Field;
			}
			set
			{
				customerData2Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(1203798999 ^ 1203802405));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string customerData3
		{
			get
			{
				return customerData3Field;
			}
			set
			{
				customerData3Field = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(~-697961062 ^ 697964917));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string weightAdr
		{
			get
			{
				return weightAdrField;
			}
			set
			{
				weightAdrField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(-262811849 ^ -262808551));
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string waybill
		{
			get
			{
				return waybillField;
			}
			set
			{
				waybillField = value;
				RaisePropertyChanged(ProtectedStrings.Table.Get(546645227 >> 5 ^ 17082297));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Combine((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)(object)Delegate.Remove((Delegate)propertyChangedEventHandler2, (Delegate)value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChangedHandler;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
