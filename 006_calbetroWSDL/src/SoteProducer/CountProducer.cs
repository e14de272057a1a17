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
    public class CountProducer : INotifyPropertyChanged
    {
                private string _session_hashField;
                
                private string _cultureField;
        
        public string _session_hash
        {
            get
            {
                return this._session_hashField;
            }
            set
            {
                this._session_hashField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(1483556647 - -1506732096) ^ -1304678553));
            }
        }
        
        public string _culture
        {
            get
            {
                return this._cultureField;
            }
            set
            {
                this._cultureField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(1173944445 ^ 1173944419));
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

        public CountProducer() => ModuleProtection.Bootstrap.Initialize();

    }
}
