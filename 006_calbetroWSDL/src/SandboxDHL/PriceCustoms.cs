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
    public class PriceCustoms : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string customsTypeField;

        private PriceCustomsItem[] customsItemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public string customsType
        {
            get
            {
                return this.customsTypeField;
            }
            set
            {
                this.customsTypeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB((int)1140764861 ^ (int)1140758397));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public PriceCustomsItem[] customsItem
        {
            get
            {
                return this.customsItemField;
            }
            set
            {
                this.customsItemField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((int)747917187 + 180142176) ^ 928065593));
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
        public PriceCustoms(){TKW1L3mlUyvXmg29jA.dQa1beNwM2();}
    }
}
