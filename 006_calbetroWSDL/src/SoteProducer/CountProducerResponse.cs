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
    public class CountProducerResponse : INotifyPropertyChanged
    {
                private string _countField;
        
        [SoapElement(DataType="integer")]
        public string _count
        {
            get
            {
                return this._countField;
            }
            set
            {
                this._countField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-1123737581 ^ -1123737321));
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

        public CountProducerResponse() => ModuleProtection.Bootstrap.Initialize();

    }
}
