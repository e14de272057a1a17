namespace calbetro.WSDL.SoteProduct
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class GetProductList : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string _session_hashField;
        
        private string _cultureField;
        
        private string _offsetField;
        
        private string _limitField;
        
        private System.DateTime _modified_fromField;
        
        private bool _modified_fromFieldSpecified;
        
        private System.DateTime _modified_toField;
        
        private bool _modified_toFieldSpecified;
        
        private string category_idField;
        
        /// <remarks/>
        public string _session_hash
        {
            get
            {
                return this._session_hashField;
            }
            set
            {
                this._session_hashField = value;
                this.RaisePropertyChanged("_session_hash");
            }
        }
        
        /// <remarks/>
        public string _culture
        {
            get
            {
                return this._cultureField;
            }
            set
            {
                this._cultureField = value;
                this.RaisePropertyChanged("_culture");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _offset
        {
            get
            {
                return this._offsetField;
            }
            set
            {
                this._offsetField = value;
                this.RaisePropertyChanged("_offset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _limit
        {
            get
            {
                return this._limitField;
            }
            set
            {
                this._limitField = value;
                this.RaisePropertyChanged("_limit");
            }
        }
        
        /// <remarks/>
        public System.DateTime _modified_from
        {
            get
            {
                return this._modified_fromField;
            }
            set
            {
                this._modified_fromField = value;
                this.RaisePropertyChanged("_modified_from");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_fromSpecified
        {
            get
            {
                return this._modified_fromFieldSpecified;
            }
            set
            {
                this._modified_fromFieldSpecified = value;
                this.RaisePropertyChanged("_modified_fromSpecified");
            }
        }
        
        /// <remarks/>
        public System.DateTime _modified_to
        {
            get
            {
                return this._modified_toField;
            }
            set
            {
                this._modified_toField = value;
                this.RaisePropertyChanged("_modified_to");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_toSpecified
        {
            get
            {
                return this._modified_toFieldSpecified;
            }
            set
            {
                this._modified_toFieldSpecified = value;
                this.RaisePropertyChanged("_modified_toSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string category_id
        {
            get
            {
                return this.category_idField;
            }
            set
            {
                this.category_idField = value;
                this.RaisePropertyChanged("category_id");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
