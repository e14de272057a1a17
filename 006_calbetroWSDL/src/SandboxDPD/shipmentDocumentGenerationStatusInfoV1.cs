using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using RuntimeSupport;
namespace calbetro.WSDL.SandboxDPD
{
    using StringSupport;
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class shipmentDocumentGenerationStatusInfoV1 : INotifyPropertyChanged
    {
        private string descriptionField;

        private shipmentDocumentGenerationStatusEnumV1 statusField;

        private bool statusFieldSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-728938585 ^ -728937907));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public shipmentDocumentGenerationStatusEnumV1 status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-717796015 ^ -717798571));
            }
        }

        [XmlIgnore]
        public bool statusSpecified
        {
            get
            {
                return this.statusFieldSpecified;
            }
            set
            {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(726778850 ^ 726781430));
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

        public shipmentDocumentGenerationStatusInfoV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }
    }
}
