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
    public class shipmentDocumentGenerationSessionV1 : INotifyPropertyChanged
    {
        private packageDGRV1[] packagesField;

        private long sessionIdField;

        private bool sessionIdFieldSpecified;

        private shipmentDocumentGenerationStatusInfoV1 statusInfoField;

        [XmlElement("packages", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public packageDGRV1[] packages
        {
            get
            {
                return this.packagesField;
            }
            set
            {
                this.packagesField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-1471020804 ^ -1471016964));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public long sessionId
        {
            get
            {
                return this.sessionIdField;
            }
            set
            {
                this.sessionIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode((-526392602 >> 4) ^ -32902854));
            }
        }

        [XmlIgnore]
        public bool sessionIdSpecified
        {
            get
            {
                return this.sessionIdFieldSpecified;
            }
            set
            {
                this.sessionIdFieldSpecified = value;
                this.RaisePropertyChanged(StringDecoder.Decode(1720283483 ^ 1720286833));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public shipmentDocumentGenerationStatusInfoV1 statusInfo
        {
            get
            {
                return this.statusInfoField;
            }
            set
            {
                this.statusInfoField = value;
                this.RaisePropertyChanged(StringDecoder.Decode((160409889 >> 1) ^ 80206358));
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

        public shipmentDocumentGenerationSessionV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }
    }
}
