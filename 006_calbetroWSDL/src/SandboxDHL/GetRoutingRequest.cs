using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;

namespace calbetro.WSDL.SandboxDHL
{
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(Namespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class GetRoutingRequest : INotifyPropertyChanged
    {
        private AuthData authDataField;
        private string serviceTypeField;
        private ShipperAddress shipperField;
        private ShipperAddress receiverField;
        public event PropertyChangedEventHandler PropertyChanged;
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public AuthData authData
        {
            get
            {
                return authDataField;
            }
            set
            {
                authDataField = value;
                RaisePropertyChanged("authData");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string serviceType
        {
            get
            {
                return serviceTypeField;
            }
            set
            {
                serviceTypeField = value;
                RaisePropertyChanged("serviceType");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public ShipperAddress shipper
        {
            get
            {
                return shipperField;
            }
            set
            {
                shipperField = value;
                RaisePropertyChanged("shipper");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public ShipperAddress receiver
        {
            get
            {
                return receiverField;
            }
            set
            {
                receiverField = value;
                RaisePropertyChanged("receiver");
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public GetRoutingRequest()
        {
        }
    }
}
