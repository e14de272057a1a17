namespace calbetro.WSDL.WebDPD
{
    using RuntimeSupport;
    using StringSupport;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class authDataV1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class documentGenerationResponseV1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class dpdServicesParamsV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum outputDocFormatDSPEnumV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum outputDocPageFormatDSPEnumV1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class packageOpenUMLFeV2
    {
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://dpdservices.dpd.com.pl/")]
    public class packagesGenerationResponseV2 : sessionPGRV2 {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class parcelOpenUMLFeV3
    {
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum payerTypeEnumOpenUMLFeV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum pickupCallOperationTypeDPPEnumV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum pickupCallOrderTypeDPPEnumV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class pickupCallSimplifiedDetailsDPPV1 : INotifyPropertyChanged
    {
        private pickupPackagesParamsDPPV1 packagesParamsField;

        private pickupCustomerDPPV1 pickupCustomerField;

        private pickupPayerDPPV1 pickupPayerField;

        private pickupSenderDPPV1 pickupSenderField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public pickupPackagesParamsDPPV1 packagesParams
        {
            get
            {
                return packagesParamsField;
            }
            set
            {
                packagesParamsField = value;
                RaisePropertyChanged("packagesParams");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public pickupCustomerDPPV1 pickupCustomer
        {
            get
            {
                return pickupCustomerField;
            }
            set
            {
                pickupCustomerField = value;
                RaisePropertyChanged("pickupCustomer");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public pickupPayerDPPV1 pickupPayer
        {
            get
            {
                return pickupPayerField;
            }
            set
            {
                pickupPayerField = value;
                RaisePropertyChanged("pickupPayer");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public pickupSenderDPPV1 pickupSender
        {
            get
            {
                return pickupSenderField;
            }
            set
            {
                pickupSenderField = value;
                RaisePropertyChanged("pickupSender");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum pickupCallUpdateModeDPPEnumV1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class pkgNumsGenerationPolicyV1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class serviceCarryInOpenUMLFeV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum serviceCurrencyEnum
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDPDFoodOpenUMLFeV2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string limitDateField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string limitDate {
            get {
                return this.limitDateField;
            }
            set {
                this.limitDateField = value;
                this.RaisePropertyChanged("limitDate");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDPDLqOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDeclaredValueOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string amountField;
        
        private serviceCurrencyEnum currencyField;
        
        private bool currencyFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public serviceCurrencyEnum currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
                this.RaisePropertyChanged("currency");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            set {
                this.currencyFieldSpecified = value;
                this.RaisePropertyChanged("currencySpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDedicatedDeliveryOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDigitalLabelUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDpdPickupOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pudoField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable IDE1006
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string pudo {
            get {
                return this.pudoField;
            }
            set {
                this.pudoField = value;
                this.RaisePropertyChanged("pudo");
            }
        }
#pragma warning restore IDE1006

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceDutyOpenUMLeFV2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string amountField;
        
        private serviceCurrencyEnum currencyField;
        
        private bool currencyFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public serviceCurrencyEnum currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
                this.RaisePropertyChanged("currency");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            set {
                this.currencyFieldSpecified = value;
                this.RaisePropertyChanged("currencySpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceFlagOpenUMLF : object, System.ComponentModel.INotifyPropertyChanged {
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class serviceGuaranteeOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private serviceGuaranteeTypeEnumOpenUMLFeV1 typeField;
        
        private bool typeFieldSpecified;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public serviceGuaranteeTypeEnumOpenUMLFeV1 type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
                this.RaisePropertyChanged("typeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class serviceInPersOpenUMLFeV1
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class servicePalletOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Serializable()]
    public class servicePrivPersOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler n;
                do {
                    n = e;
                    System.ComponentModel.PropertyChangedEventHandler o = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(n, value));
                    e = System.Threading.Interlocked.CompareExchange(ref propertyChangedField, o, n);
                }
                while ((object.ReferenceEquals(e, n) == false));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler e = propertyChangedField;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class serviceRODOpenUMLFeV1 : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public serviceRODOpenUMLFeV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class serviceSelfColOpenUMLFeV1 : INotifyPropertyChanged
    {
        private serviceSelfColReceiverTypeEnumOpenUMLFeV1 receiverField;

        private bool receiverFieldSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public serviceSelfColReceiverTypeEnumOpenUMLFeV1 receiver
        {
            get
            {
                return this.receiverField;
            }
            set
            {
                this.receiverField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-262811849 ^ -262807831));
            }
        }

        [XmlIgnore]
        public bool receiverSpecified
        {
            get
            {
                return this.receiverFieldSpecified;
            }
            set
            {
                this.receiverFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(671960052 ^ 671964716));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public serviceSelfColOpenUMLFeV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class serviceTiresExportOpenUMLFeV1 : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public serviceTiresExportOpenUMLFeV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class serviceTiresOpenUMLFeV1 : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public serviceTiresOpenUMLFeV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://dpdservices.dpd.com.pl/")]
    public class servicesOpenUMLFeV6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private serviceCarryInOpenUMLFeV1 carryInField;
        
        private serviceCODOpenUMLFeV1 codField;
        
        private serviceCODDedicatedAccountOpenUMLFeV1 codDedicatedAccountField;
        
        private serviceCUDOpenUMLeFV1 cudField;
        
        private serviceDeclaredValueOpenUMLFeV1 declaredValueField;
        
        private serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDeliveryField;
        
        private serviceFlagOpenUMLF documentsInternationalField;
        
        private servicePalletOpenUMLFeV1 doxField;
        
        private serviceFlagOpenUMLF dpdExpressField;
        
        private serviceDPDFoodOpenUMLFeV1 dpdFoodField;
        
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

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public serviceCarryInOpenUMLFeV1 carryIn {
            get {
                return this.carryInField;
            }
            set {
                this.carryInField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(791823907 ^ 1833756739 ^ 1115602212));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public serviceCODOpenUMLFeV1 cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1275718108 ^ 1275722378));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public serviceCODDedicatedAccountOpenUMLFeV1 codDedicatedAccount {
            get {
                return this.codDedicatedAccountField;
            }
            set {
                this.codDedicatedAccountField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-409672566 ^ -409667606));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public serviceCUDOpenUMLeFV1 cud {
            get {
                return this.cudField;
            }
            set {
                this.cudField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1628801925 ^ 1628805135));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public serviceDeclaredValueOpenUMLFeV1 declaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(417184003 ^ 571702042 ^ 986632589));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDelivery {
            get {
                return this.dedicatedDeliveryField;
            }
            set {
                this.dedicatedDeliveryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(459880063 ^ -1031372178 ^ -638605405));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public serviceFlagOpenUMLF documentsInternational {
            get {
                return this.documentsInternationalField;
            }
            set {
                this.documentsInternationalField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(528209127 << 1 ^ 1056422458));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public servicePalletOpenUMLFeV1 dox {
            get {
                return this.doxField;
            }
            set {
                this.doxField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1298515210 ^ -1298518318));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public serviceFlagOpenUMLF dpdExpress {
            get {
                return this.dpdExpressField;
            }
            set {
                this.dpdExpressField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-100105691 ^ -100100597));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public serviceDPDFoodOpenUMLFeV1 dpdFood {
            get {
                return this.dpdFoodField;
            }
            set {
                this.dpdFoodField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1078138704 ^ -1078133514));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public serviceDpdPickupOpenUMLFeV1 dpdPickup {
            get {
                return this.dpdPickupField;
            }
            set {
                this.dpdPickupField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-264401646 ^ -264398476));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public serviceDutyOpenUMLeFV2 duty {
            get {
                return this.dutyField;
            }
            set {
                this.dutyField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1194573506 ^ 1194568382));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public serviceGuaranteeOpenUMLFeV1 guarantee {
            get {
                return this.guaranteeField;
            }
            set {
                this.guaranteeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(716613644 ^ 716618884));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public serviceInPersOpenUMLFeV1 inPers {
            get {
                return this.inPersField;
            }
            set {
                this.inPersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(225658158 ^ 2069291821 ^ 1982182045));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public servicePalletOpenUMLFeV1 pallet {
            get {
                return this.palletField;
            }
            set {
                this.palletField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1222429179 ^ 1701849951 ^ 766309898));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public servicePrivPersOpenUMLFeV1 privPers {
            get {
                return this.privPersField;
            }
            set {
                this.privPersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1797413859 << 5 ^ 1682663646));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public serviceRODOpenUMLFeV1 rod {
            get {
                return this.rodField;
            }
            set {
                this.rodField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1027004027 ^ -1026998953));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public serviceSelfColOpenUMLFeV1 selfCol {
            get {
                return this.selfColField;
            }
            set {
                this.selfColField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-460684291 ^ -460679391));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public serviceTiresOpenUMLFeV1 tires {
            get {
                return this.tiresField;
            }
            set {
                this.tiresField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1957660549 + -2105386543) ^ 231917218));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public serviceTiresExportOpenUMLFeV1 tiresExport {
            get {
                return this.tiresExportField;
            }
            set {
                this.tiresExportField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062859441 >> 1 ^ -1031424677));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, original);
                }
                    while ((object)current != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, original);
                }
                    while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class servicesOpenUMLFeV8
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class statusInfoPCRV2
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class pickupCustomerDPPV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class pickupPackagesParamsDPPV1 : INotifyPropertyChanged
    {
        private bool doxField;

        private bool doxFieldSpecified;

        private int doxCountField;

        private bool doxCountFieldSpecified;

        private bool palletField;

        private bool palletFieldSpecified;

        private double palletMaxHeightField;

        private bool palletMaxHeightFieldSpecified;

        private double palletMaxWeightField;

        private bool palletMaxWeightFieldSpecified;

        private int palletsCountField;

        private bool palletsCountFieldSpecified;

        private double palletsWeightField;

        private bool palletsWeightFieldSpecified;

        private double parcelMaxDepthField;

        private bool parcelMaxDepthFieldSpecified;

        private double parcelMaxHeightField;

        private bool parcelMaxHeightFieldSpecified;

        private double parcelMaxWeightField;

        private bool parcelMaxWeightFieldSpecified;

        private double parcelMaxWidthField;

        private bool parcelMaxWidthFieldSpecified;

        private int parcelsCountField;

        private bool parcelsCountFieldSpecified;

        private double parcelsWeightField;

        private bool parcelsWeightFieldSpecified;

        private bool standardParcelField;

        private bool standardParcelFieldSpecified;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public bool dox
        {
            get
            {
                return doxField;
            }
            set
            {
                doxField = value;
                RaisePropertyChanged("dox");
            }
        }

        [XmlIgnore]
        public bool doxSpecified
        {
            get
            {
                return doxFieldSpecified;
            }
            set
            {
                doxFieldSpecified = value;
                RaisePropertyChanged("doxSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public int doxCount
        {
            get
            {
                return doxCountField;
            }
            set
            {
                doxCountField = value;
                RaisePropertyChanged("doxCount");
            }
        }

        [XmlIgnore]
        public bool doxCountSpecified
        {
            get
            {
                return doxCountFieldSpecified;
            }
            set
            {
                doxCountFieldSpecified = value;
                RaisePropertyChanged("doxCountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public bool pallet
        {
            get
            {
                return palletField;
            }
            set
            {
                palletField = value;
                RaisePropertyChanged("pallet");
            }
        }

        [XmlIgnore]
        public bool palletSpecified
        {
            get
            {
                return palletFieldSpecified;
            }
            set
            {
                palletFieldSpecified = value;
                RaisePropertyChanged("palletSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public double palletMaxHeight
        {
            get
            {
                return palletMaxHeightField;
            }
            set
            {
                palletMaxHeightField = value;
                RaisePropertyChanged("palletMaxHeight");
            }
        }

        [XmlIgnore]
        public bool palletMaxHeightSpecified
        {
            get
            {
                return palletMaxHeightFieldSpecified;
            }
            set
            {
                palletMaxHeightFieldSpecified = value;
                RaisePropertyChanged("palletMaxHeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public double palletMaxWeight
        {
            get
            {
                return palletMaxWeightField;
            }
            set
            {
                palletMaxWeightField = value;
                RaisePropertyChanged("palletMaxWeight");
            }
        }

        [XmlIgnore]
        public bool palletMaxWeightSpecified
        {
            get
            {
                return palletMaxWeightFieldSpecified;
            }
            set
            {
                palletMaxWeightFieldSpecified = value;
                RaisePropertyChanged("palletMaxWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public int palletsCount
        {
            get
            {
                return palletsCountField;
            }
            set
            {
                palletsCountField = value;
                RaisePropertyChanged("palletsCount");
            }
        }

        [XmlIgnore]
        public bool palletsCountSpecified
        {
            get
            {
                return palletsCountFieldSpecified;
            }
            set
            {
                palletsCountFieldSpecified = value;
                RaisePropertyChanged("palletsCountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public double palletsWeight
        {
            get
            {
                return palletsWeightField;
            }
            set
            {
                palletsWeightField = value;
                RaisePropertyChanged("palletsWeight");
            }
        }

        [XmlIgnore]
        public bool palletsWeightSpecified
        {
            get
            {
                return palletsWeightFieldSpecified;
            }
            set
            {
                palletsWeightFieldSpecified = value;
                RaisePropertyChanged("palletsWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public double parcelMaxDepth
        {
            get
            {
                return parcelMaxDepthField;
            }
            set
            {
                parcelMaxDepthField = value;
                RaisePropertyChanged("parcelMaxDepth");
            }
        }

        [XmlIgnore]
        public bool parcelMaxDepthSpecified
        {
            get
            {
                return parcelMaxDepthFieldSpecified;
            }
            set
            {
                parcelMaxDepthFieldSpecified = value;
                RaisePropertyChanged("parcelMaxDepthSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public double parcelMaxHeight
        {
            get
            {
                return parcelMaxHeightField;
            }
            set
            {
                parcelMaxHeightField = value;
                RaisePropertyChanged("parcelMaxHeight");
            }
        }

        [XmlIgnore]
        public bool parcelMaxHeightSpecified
        {
            get
            {
                return parcelMaxHeightFieldSpecified;
            }
            set
            {
                parcelMaxHeightFieldSpecified = value;
                RaisePropertyChanged("parcelMaxHeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public double parcelMaxWeight
        {
            get
            {
                return parcelMaxWeightField;
            }
            set
            {
                parcelMaxWeightField = value;
                RaisePropertyChanged("parcelMaxWeight");
            }
        }

        [XmlIgnore]
        public bool parcelMaxWeightSpecified
        {
            get
            {
                return parcelMaxWeightFieldSpecified;
            }
            set
            {
                parcelMaxWeightFieldSpecified = value;
                RaisePropertyChanged("parcelMaxWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public double parcelMaxWidth
        {
            get
            {
                return parcelMaxWidthField;
            }
            set
            {
                parcelMaxWidthField = value;
                RaisePropertyChanged("parcelMaxWidth");
            }
        }

        [XmlIgnore]
        public bool parcelMaxWidthSpecified
        {
            get
            {
                return parcelMaxWidthFieldSpecified;
            }
            set
            {
                parcelMaxWidthFieldSpecified = value;
                RaisePropertyChanged("parcelMaxWidthSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public int parcelsCount
        {
            get
            {
                return parcelsCountField;
            }
            set
            {
                parcelsCountField = value;
                RaisePropertyChanged("parcelsCount");
            }
        }

        [XmlIgnore]
        public bool parcelsCountSpecified
        {
            get
            {
                return parcelsCountFieldSpecified;
            }
            set
            {
                parcelsCountFieldSpecified = value;
                RaisePropertyChanged("parcelsCountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public double parcelsWeight
        {
            get
            {
                return parcelsWeightField;
            }
            set
            {
                parcelsWeightField = value;
                RaisePropertyChanged("parcelsWeight");
            }
        }

        [XmlIgnore]
        public bool parcelsWeightSpecified
        {
            get
            {
                return parcelsWeightFieldSpecified;
            }
            set
            {
                parcelsWeightFieldSpecified = value;
                RaisePropertyChanged("parcelsWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public bool standardParcel
        {
            get
            {
                return standardParcelField;
            }
            set
            {
                standardParcelField = value;
                RaisePropertyChanged("standardParcel");
            }
        }

        [XmlIgnore]
        public bool standardParcelSpecified
        {
            get
            {
                return standardParcelFieldSpecified;
            }
            set
            {
                standardParcelFieldSpecified = value;
                RaisePropertyChanged("standardParcelSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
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
    public class pickupPayerDPPV1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class pickupSenderDPPV1
    {
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://dpdservices.dpd.com.pl/")]
    public class serviceDPDFoodOpenUMLFeV1 : object, System.ComponentModel.INotifyPropertyChanged {

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, original);
                }
                    while ((object)current != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, updated, original);
                }
                    while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum serviceGuaranteeTypeEnumOpenUMLFeV1
    {
    }

    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public enum serviceSelfColReceiverTypeEnumOpenUMLFeV1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [Serializable]
    public class sessionPGRV2
    {
    }
}
