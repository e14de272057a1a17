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
    public class AuthData : INotifyPropertyChanged
    {
        private string usernameField;
        private string passwordField;
        public event PropertyChangedEventHandler PropertyChanged;
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string username
        {
            get
            {
                return usernameField;
            }
            set
            {
                usernameField = value;
                RaisePropertyChanged("username");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string password
        {
            get
            {
                return passwordField;
            }
            set
            {
                passwordField = value;
                RaisePropertyChanged("password");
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
        public AuthData()
        {
        }
    }
}
