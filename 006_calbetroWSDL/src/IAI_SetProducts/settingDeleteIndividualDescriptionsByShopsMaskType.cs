namespace calbetro.WSDL.IAI_SetProducts {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class settingDeleteIndividualDescriptionsByShopsMaskType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int shopsMaskField;
        
        private bool shopsMaskFieldSpecified;
        
        /// <remarks/>
        public int shopsMask {
            get {
                return this.shopsMaskField;
            }
            set {
                this.shopsMaskField = value;
                this.RaisePropertyChanged("shopsMask");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopsMaskSpecified {
            get {
                return this.shopsMaskFieldSpecified;
            }
            set {
                this.shopsMaskFieldSpecified = value;
                this.RaisePropertyChanged("shopsMaskSpecified");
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
