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
    public class UpdateProducerResponse : INotifyPropertyChanged
    {
                private string _updateField;
        
        [SoapElement(DataType="integer")]
        public string _update
        {
            get
            {
                return this._updateField;
            }
            set
            {
                this._updateField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-971181141 ^ -971181105));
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

        public UpdateProducerResponse() => ModuleProtection.Bootstrap.Initialize();

    }
}
