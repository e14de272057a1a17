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
}
