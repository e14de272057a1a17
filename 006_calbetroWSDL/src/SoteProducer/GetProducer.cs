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
    public class GetProducer : INotifyPropertyChanged
    {
                private string _session_hashField;
                
                private string _cultureField;
                
                private string idField;
        
        public string _session_hash
        {
            get
            {
                return this._session_hashField;
            }
            set
            {
                this._session_hashField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(866797758 ^ 866797758));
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
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(957939554 ^ 957939580));
            }
        }
        
        [SoapElement(DataType="integer")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(370811135 ^ 370811017));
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

        public GetProducer() => ModuleProtection.Bootstrap.Initialize();

    }
}
