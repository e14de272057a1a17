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
    public class PriceCustomsItem : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string tariffCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public string tariffCode
        {
            get
            {
                return this.tariffCodeField;
            }
            set
            {
                this.tariffCodeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((int)18201370 + -331480741) ^ -313287715));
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
        public PriceCustomsItem(){TKW1L3mlUyvXmg29jA.dQa1beNwM2();}
    }
}
