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
    public class shipmentDocumentGenerationResponseV1 : INotifyPropertyChanged
    {
        private byte[] documentDataField;

        private string documentIdField;

        private shipmentDocumentGenerationSessionV1 sessionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 0)]
        public byte[] documentData
        {
            get
            {
                return this.documentDataField;
            }
            set
            {
                this.documentDataField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-446466479 ^ -446465789));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string documentId
        {
            get
            {
                return this.documentIdField;
            }
            set
            {
                this.documentIdField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(-1491279518 ^ -1491276276));
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public shipmentDocumentGenerationSessionV1 session
        {
            get
            {
                return this.sessionField;
            }
            set
            {
                this.sessionField = value;
                this.RaisePropertyChanged(StringDecoder.Decode(1411154230 ^ 1411157680));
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

        public shipmentDocumentGenerationResponseV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }
    }
}
