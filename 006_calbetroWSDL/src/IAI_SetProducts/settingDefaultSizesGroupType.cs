namespace calbetro.WSDL.IAI_SetProducts {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class settingDefaultSizesGroupType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int sizesGroupIdField;
        
        private bool sizesGroupIdFieldSpecified;
        
        private string sizesGroupNameField;
        
        /// <remarks/>
        public int sizesGroupId {
            get {
                return this.sizesGroupIdField;
            }
            set {
                this.sizesGroupIdField = value;
                this.RaisePropertyChanged("sizesGroupId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool sizesGroupIdSpecified {
            get {
                return this.sizesGroupIdFieldSpecified;
            }
            set {
                this.sizesGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("sizesGroupIdSpecified");
            }
        }
        
        /// <remarks/>
        public string sizesGroupName {
            get {
                return this.sizesGroupNameField;
            }
            set {
                this.sizesGroupNameField = value;
                this.RaisePropertyChanged("sizesGroupName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
