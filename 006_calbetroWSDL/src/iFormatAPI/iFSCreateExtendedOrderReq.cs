using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace calbetro.WSDL.iFormatAPI
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class iFSCreateExtendedOrderReq : INotifyPropertyChanged
    {
        private string mailToField;

        private string mailFromField;

        private string productIDField;

        private string issueIDField;

        private string typeIDField;
        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlElement(Order = 0)]
        public string mailTo
        {
            get
            {
                return mailToField;
            }
            set
            {
                mailToField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(12218));
            }
        }

        [XmlElement(Order = 1)]
        public string mailFrom
        {
            get
            {
                return mailFromField;
            }
            set
            {
                mailFromField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(12234));
            }
        }

        [XmlElement(Order = 2)]
        public string productID
        {
            get
            {
                return productIDField;
            }
            set
            {
                productIDField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(12254));
            }
        }

        [XmlElement(Order = 3)]
        public string issueID
        {
            get
            {
                return issueIDField;
            }
            set
            {
                issueIDField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(12276));
            }
        }

        [XmlElement(Order = 4)]
        public string typeID
        {
            get
            {
                return typeIDField;
            }
            set
            {
                typeIDField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(12294));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
            }
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = propertyChangedHandler;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public iFSCreateExtendedOrderReq()
        {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }

    }
}
