namespace calbetro.WSDL.SoteCategory {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class AddCategory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private string nameField;
        
        private string parent_idField;
        
        private string imageField;
        
        private string image_filenameField;
        
        private string descriptionField;
        
        private string main_pageField;

        private string is_activeField;

        private string is_hiddenField;

        private string show_children_productsField;

        private string urlField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged("_session_hash");
            }
        }
        
        public string _culture {
            get {
                return this._cultureField;
            }
            set {
                this._cultureField = value;
                this.RaisePropertyChanged("_culture");
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
            }
        }
        
        public string image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
                this.RaisePropertyChanged("image");
            }
        }
        
        public string image_filename {
            get {
                return this.image_filenameField;
            }
            set {
                this.image_filenameField = value;
                this.RaisePropertyChanged("image_filename");
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string main_page {
            get {
                return this.main_pageField;
            }
            set {
                this.main_pageField = value;
                this.RaisePropertyChanged("main_page");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string is_hidden {
            get {
                return this.is_hiddenField;
            }
            set {
                this.is_hiddenField = value;
                this.RaisePropertyChanged("is_hidden");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string show_children_products {
            get {
                return this.show_children_productsField;
            }
            set {
                this.show_children_productsField = value;
                this.RaisePropertyChanged("show_children_products");
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class getProductCategoryListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime created_atField;

        private bool created_atFieldSpecified;

        private System.DateTime updated_atField;

        private bool updated_atFieldSpecified;
        
        private string idField;
        
        private string category_idField;

        private string is_defaultField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
                this.RaisePropertyChanged("created_atSpecified");
            }
        }
        
        public System.DateTime updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool updated_atSpecified {
            get {
                return this.updated_atFieldSpecified;
            }
            set {
                this.updated_atFieldSpecified = value;
                this.RaisePropertyChanged("updated_atSpecified");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string category_id {
            get {
                return this.category_idField;
            }
            set {
                this.category_idField = value;
                this.RaisePropertyChanged("category_id");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string is_default {
            get {
                return this.is_defaultField;
            }
            set {
                this.is_defaultField = value;
                this.RaisePropertyChanged("is_default");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class getProductCategoryList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private string idField;
        
        private string _offsetField;
        
        private string _limitField;

        private System.DateTime _modified_fromField;

        private bool _modified_fromFieldSpecified;

        private System.DateTime _modified_toField;

        private bool _modified_toFieldSpecified;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged("_session_hash");
            }
        }
        
        public string _culture {
            get {
                return this._cultureField;
            }
            set {
                this._cultureField = value;
                this.RaisePropertyChanged("_culture");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _offset {
            get {
                return this._offsetField;
            }
            set {
                this._offsetField = value;
                this.RaisePropertyChanged("_offset");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _limit {
            get {
                return this._limitField;
            }
            set {
                this._limitField = value;
                this.RaisePropertyChanged("_limit");
            }
        }
        
        public System.DateTime _modified_from {
            get {
                return this._modified_fromField;
            }
            set {
                this._modified_fromField = value;
                this.RaisePropertyChanged("_modified_from");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_fromSpecified {
            get {
                return this._modified_fromFieldSpecified;
            }
            set {
                this._modified_fromFieldSpecified = value;
                this.RaisePropertyChanged("_modified_fromSpecified");
            }
        }
        
        public System.DateTime _modified_to {
            get {
                return this._modified_toField;
            }
            set {
                this._modified_toField = value;
                this.RaisePropertyChanged("_modified_to");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_toSpecified {
            get {
                return this._modified_toFieldSpecified;
            }
            set {
                this._modified_toFieldSpecified = value;
                this.RaisePropertyChanged("_modified_toSpecified");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
