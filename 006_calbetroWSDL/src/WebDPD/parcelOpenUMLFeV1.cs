using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [GeneratedCode("System.Xml", "4.8.9037.0")]
    [DebuggerStepThrough]
    public class parcelOpenUMLFeV1 : INotifyPropertyChanged
    {
        private string referenceField;

        private string weightField;

        private string sizeXField;

        private string sizeYField;

        private string sizeZField;

        private string contentField;

        private string customerData1Field;

        private string customerData2Field;

        private string customerData3Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string reference
        {
            get
            {
                return referenceField;
            }
            set
            {
                referenceField = value;
                RaisePropertyChanged("reference");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string weight
        {
            get
            {
                return weightField;
            }
            set
            {
                weightField = value;
                RaisePropertyChanged("weight");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string sizeX
        {
            get
            {
                return sizeXField;
            }
            set
            {
                sizeXField = value;
                RaisePropertyChanged("sizeX");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string sizeY
        {
            get
            {
                return sizeYField;
            }
            set
            {
                sizeYField = value;
                RaisePropertyChanged("sizeY");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string sizeZ
        {
            get
            {
                return sizeZField;
            }
            set
            {
                sizeZField = value;
                RaisePropertyChanged("sizeZ");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string content
        {
            get
            {
                return contentField;
            }
            set
            {
                contentField = value;
                RaisePropertyChanged("content");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string customerData1
        {
            get
            {
                return customerData1Field;
            }
            set
            {
                customerData1Field = value;
                RaisePropertyChanged("customerData1");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public string customerData2
        {
            get
            {
                return customerData2Field;
            }
            set
            {
                customerData2Field = value;
                RaisePropertyChanged("customerData2");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
        public string customerData3
        {
            get
            {
                return customerData3Field;
            }
            set
            {
                customerData3Field = value;
                RaisePropertyChanged("customerData3");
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
}
