namespace calbetro.WSDL.SoteProducer
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [SoapType(Namespace="urn:StWebApi")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class DeleteProducerResponse : INotifyPropertyChanged
    {
                private string _deleteField;
        
        [SoapElement(DataType="integer")]
        public string _delete
        {
            get
            {
                return this._deleteField;
            }
            set
            {
                this._deleteField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(1685427016 ^ 1685427130));
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler;
            handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public DeleteProducerResponse() => ModuleProtection.Bootstrap.Initialize();

    }
}
