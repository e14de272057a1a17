namespace calbetro.WSDL.IAI_SetProducts {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class picturesSettingApplyMacroForIconType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private iconTypeType iconTypeField;
        
        private bool iconTypeFieldSpecified;
        
        private int macroIdField;
        
        private bool macroIdFieldSpecified;
        
        /// <remarks/>
        public iconTypeType iconType {
            get {
                return this.iconTypeField;
            }
            set {
                this.iconTypeField = value;
                this.RaisePropertyChanged("iconType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool iconTypeSpecified {
            get {
                return this.iconTypeFieldSpecified;
            }
            set {
                this.iconTypeFieldSpecified = value;
                this.RaisePropertyChanged("iconTypeSpecified");
            }
        }
        
        /// <remarks/>
        public int macroId {
            get {
                return this.macroIdField;
            }
            set {
                this.macroIdField = value;
                this.RaisePropertyChanged("macroId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool macroIdSpecified {
            get {
                return this.macroIdFieldSpecified;
            }
            set {
                this.macroIdFieldSpecified = value;
                this.RaisePropertyChanged("macroIdSpecified");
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
