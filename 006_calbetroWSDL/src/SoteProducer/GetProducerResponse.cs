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
    public class GetProducerResponse : INotifyPropertyChanged
    {
                private System.DateTime created_atField;
                
                private bool created_atFieldSpecified;
                
                private System.DateTime updated_atField;
                
                private bool updated_atFieldSpecified;
                
                private string idField;
                
                private string nameField;
                
                private string imageField;
                
                private string image_filenameField;
                
                private string urlField;
                
                private string linkField;
        
        public System.DateTime created_at
        {
            get
            {
                return this.created_atField;
            }
            set
            {
                this.created_atField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(-(-1563923917)) ^ 1563923575));
            }
        }
        
        [SoapIgnore]
        public bool created_atSpecified
        {
            get
            {
                return this.created_atFieldSpecified;
            }
            set
            {
                this.created_atFieldSpecified = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-1409307666 << 6 ^ -1377710));
            }
        }
        
        public System.DateTime updated_at
        {
            get
            {
                return this.updated_atField;
            }
            set
            {
                this.updated_atField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(543519265 ^ 543519709));
            }
        }
        
        [SoapIgnore]
        public bool updated_atSpecified
        {
            get
            {
                return this.updated_atFieldSpecified;
            }
            set
            {
                this.updated_atFieldSpecified = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(167145337 - 1442246248) ^ -1275100411));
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
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-781221007 ^ -781221113));
            }
        }
        
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-2021121367 ^ -2021121015));
            }
        }
        
        public string image
        {
            get
            {
                return this.imageField;
            }
            set
            {
                this.imageField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(-(-1563923917)) ^ 1563923673));
            }
        }
        
        public string image_filename
        {
            get
            {
                return this.image_filenameField;
            }
            set
            {
                this.image_filenameField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(unchecked(-(1797585291)) ^ -1797585065));
            }
        }
        
        public string url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-777106174 ^ -777106760));
            }
        }
        
        public string link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                this.linkField = value;
                this.RaisePropertyChanged(StringEncryption.StringTable.Get(-71868776 ^ -71870864));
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

        public GetProducerResponse() => ModuleProtection.Bootstrap.Initialize();

    }
}
