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
    public class ShipperAddress : INotifyPropertyChanged
    {
        private string countryField;
        private string nameField;
        private string postalCodeField;
        private string cityField;
        private string streetField;
        private string houseNumberField;
        private string apartmentNumberField;
        public event PropertyChangedEventHandler PropertyChanged;
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string country
        {
            get
            {
                return countryField;
            }
            set
            {
                countryField = value;
                RaisePropertyChanged("country");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
                RaisePropertyChanged("name");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string postalCode
        {
            get
            {
                return postalCodeField;
            }
            set
            {
                postalCodeField = value;
                RaisePropertyChanged("postalCode");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string city
        {
            get
            {
                return cityField;
            }
            set
            {
                cityField = value;
                RaisePropertyChanged("city");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string street
        {
            get
            {
                return streetField;
            }
            set
            {
                streetField = value;
                RaisePropertyChanged("street");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string houseNumber
        {
            get
            {
                return houseNumberField;
            }
            set
            {
                houseNumberField = value;
                RaisePropertyChanged("houseNumber");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string apartmentNumber
        {
            get
            {
                return apartmentNumberField;
            }
            set
            {
                apartmentNumberField = value;
                RaisePropertyChanged("apartmentNumber");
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
        public ShipperAddress()
        {
        }
    }
}
