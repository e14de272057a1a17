namespace calbetro.WSDL.SandboxDHL
{
    using System.Xml.Serialization;
    using j3AmrhgkCleVTGdEwA;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class PriceService : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string productField;

        private bool? deliveryEveningField;

        private bool? deliveryOnSaturdayField;

        private bool? pickupOnSaturdayField;

        private bool? collectOnDeliveryField;

        private float? collectOnDeliveryValueField;

        private bool? insuranceField;

        private float? insuranceValueField;

        private bool? returnOnDeliveryField;

        private bool? proofOfDeliveryField;

        private bool? selfCollectField;

        private bool? predeliveryInformationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public string product
        {
            get
            {
                return this.productField;
            }
            set
            {
                this.productField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)1416891216 ^ (int)1416897336));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? deliveryEvening
        {
            get
            {
                return this.deliveryEveningField;
            }
            set
            {
                this.deliveryEveningField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)-100105691 ^ (int)-100095393));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? deliveryOnSaturday
        {
            get
            {
                return this.deliveryOnSaturdayField;
            }
            set
            {
                this.deliveryOnSaturdayField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)-1643035650 << (int)2 ^ (int)2017797988));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? pickupOnSaturday
        {
            get
            {
                return this.pickupOnSaturdayField;
            }
            set
            {
                this.pickupOnSaturdayField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)1883704424 ^ (int)1883710636));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? collectOnDelivery
        {
            get
            {
                return this.collectOnDeliveryField;
            }
            set
            {
                this.collectOnDeliveryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)-409672566 ^ (int)-409678750));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public float? collectOnDeliveryValue
        {
            get
            {
                return this.collectOnDeliveryValueField;
            }
            set
            {
                this.collectOnDeliveryValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)528209127 << (int)1 ^ (int)1056407744));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? insurance
        {
            get
            {
                return this.insuranceField;
            }
            set
            {
                this.insuranceField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((int)269605068 + (int)2028669323) ^ -1996698775));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public float? insuranceValue
        {
            get
            {
                return this.insuranceValueField;
            }
            set
            {
                this.insuranceValueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)-1368112786 ^ (int)-1368102854));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? returnOnDelivery
        {
            get
            {
                return this.returnOnDeliveryField;
            }
            set
            {
                this.returnOnDeliveryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)1411154230 ^ (int)1411164226));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? proofOfDelivery
        {
            get
            {
                return this.proofOfDeliveryField;
            }
            set
            {
                this.proofOfDeliveryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)171752297 ^ (int)171741937));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? selfCollect
        {
            get
            {
                return this.selfCollectField;
            }
            set
            {
                this.selfCollectField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)-1893026387 ^ (int)-1893032937));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? predeliveryInformation
        {
            get
            {
                return this.predeliveryInformationField;
            }
            set
            {
                this.predeliveryInformationField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)1012234970 ^ (int)1281265443 ^ (int)1879825453));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public PriceService(){TKW1L3mlUyvXmg29jA.dQa1beNwM2();}
    }
}
