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
    public class GetProducerList : INotifyPropertyChanged
    {
                private string _session_hashField;
                
                private string _cultureField;
                
                private string _offsetField;
                
                private string _limitField;
                
                private System.DateTime _modified_fromField;
                
                private bool _modified_fromFieldSpecified;
                
                private System.DateTime _modified_toField;
                
                private bool _modified_toFieldSpecified;
        
        public string _session_hash
        {
            get
            {
                return this._session_hashField;
            }
            set
            {
                this._session_hashField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-1424610278 ^ -2042742640 ^ 757601418));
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
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(-(-1494700818)) ^ 1494700812));
            }
        }
        
        [SoapElement(DataType="integer")]
        public string _offset
        {
            get
            {
                return this._offsetField;
            }
            set
            {
                this._offsetField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(990467134 ^ 990467310));
            }
        }
        
        [SoapElement(DataType="integer")]
        public string _limit
        {
            get
            {
                return this._limitField;
            }
            set
            {
                this._limitField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(-(-1784187285)) ^ 1784187255));
            }
        }
        
        public System.DateTime _modified_from
        {
            get
            {
                return this._modified_fromField;
            }
            set
            {
                this._modified_fromField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(-(1634340083)) ^ -1634340503));
            }
        }
        
        [SoapIgnore]
        public bool _modified_fromSpecified
        {
            get
            {
                return this._modified_fromFieldSpecified;
            }
            set
            {
                this._modified_fromFieldSpecified = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-1409307666 << 6 ^ -1378044));
            }
        }
        
        public System.DateTime _modified_to
        {
            get
            {
                return this._modified_toField;
            }
            set
            {
                this._modified_toField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(1762816583 ^ 1762816241));
            }
        }
        
        [SoapIgnore]
        public bool _modified_toSpecified
        {
            get
            {
                return this._modified_toFieldSpecified;
            }
            set
            {
                this._modified_toFieldSpecified = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(-(1634340083)) ^ -1634340385));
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

        public GetProducerList() => ModuleProtection.Bootstrap.Initialize();

    }
}
