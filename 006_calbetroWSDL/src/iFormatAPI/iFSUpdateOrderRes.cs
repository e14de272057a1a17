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
    public class iFSUpdateOrderRes : INotifyPropertyChanged
    {
        private string msgField;

        private int statusField;

        private bool statusFieldSpecified;
        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlElement(Order = 0)]
        public string msg
        {
            get
            {
                return msgField;
            }
            set
            {
                msgField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(12310));
            }
        }

        [XmlElement(Order = 1)]
        public int status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(3116));
            }
        }

        [XmlIgnore]
        public bool statusSpecified
        {
            get
            {
                return statusFieldSpecified;
            }
            set
            {
                statusFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(12320));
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

        public iFSUpdateOrderRes()
        {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = propertyChangedHandler;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
