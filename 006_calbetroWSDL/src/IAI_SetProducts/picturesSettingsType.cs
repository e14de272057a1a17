namespace calbetro.WSDL.IAI_SetProducts {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class picturesSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string picturesSettingInitialUrlPartField;
        
        private picturesSettingInputTypeType picturesSettingInputTypeField;
        
        private bool picturesSettingInputTypeFieldSpecified;
        
        private picturesSettingOverwriteType picturesSettingOverwriteField;
        
        private bool picturesSettingOverwriteFieldSpecified;
        
        private picturesSettingDeleteProductPicturesType picturesSettingDeleteProductPicturesField;
        
        private bool picturesSettingDeleteProductPicturesFieldSpecified;
        
        private picturesSettingDeleteProductIconsType picturesSettingDeleteProductIconsField;
        
        private bool picturesSettingDeleteProductIconsFieldSpecified;
        
        private picturesSettingDeleteIconType picturesSettingDeleteIconField;
        
        private bool picturesSettingDeleteIconFieldSpecified;
        
        private picturesSettingCreateIconFromPictureType picturesSettingCreateIconFromPictureField;
        
        private bool picturesSettingCreateIconFromPictureFieldSpecified;
        
        private picturesSettingRestoreOriginalPicturesType picturesSettingRestoreOriginalPicturesField;
        
        private bool picturesSettingRestoreOriginalPicturesFieldSpecified;
        
        private picturesSettingRestoreOriginalIconsType picturesSettingRestoreOriginalIconsField;
        
        private bool picturesSettingRestoreOriginalIconsFieldSpecified;
        
        private int picturesSettingApplyMacroForPicturesField;
        
        private bool picturesSettingApplyMacroForPicturesFieldSpecified;
        
        private picturesSettingApplyMacroForIconType picturesSettingApplyMacroForIconField;
        
        private string picturesSettingShopIdField;
        
        private int picturesSettingServiceIdField;
        
        private bool picturesSettingServiceIdFieldSpecified;
        
        private picturesSettingScalingType picturesSettingScalingField;
        
        private bool picturesSettingScalingFieldSpecified;
        
        private picturesSettingDeleteOriginalPicturesType picturesSettingDeleteOriginalPicturesField;
        
        private bool picturesSettingDeleteOriginalPicturesFieldSpecified;
        
        private picturesSettingDeleteOriginalIconsType picturesSettingDeleteOriginalIconsField;
        
        private bool picturesSettingDeleteOriginalIconsFieldSpecified;
        
        private string picturesSettingRestoreBackupPicturesAndIconsByDateTimeField;
        
        /// <remarks/>
        public string picturesSettingInitialUrlPart {
            get {
                return this.picturesSettingInitialUrlPartField;
            }
            set {
                this.picturesSettingInitialUrlPartField = value;
                this.RaisePropertyChanged("picturesSettingInitialUrlPart");
            }
        }
        
        /// <remarks/>
        public picturesSettingInputTypeType picturesSettingInputType {
            get {
                return this.picturesSettingInputTypeField;
            }
            set {
                this.picturesSettingInputTypeField = value;
                this.RaisePropertyChanged("picturesSettingInputType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingInputTypeSpecified {
            get {
                return this.picturesSettingInputTypeFieldSpecified;
            }
            set {
                this.picturesSettingInputTypeFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingInputTypeSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingOverwriteType picturesSettingOverwrite {
            get {
                return this.picturesSettingOverwriteField;
            }
            set {
                this.picturesSettingOverwriteField = value;
                this.RaisePropertyChanged("picturesSettingOverwrite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingOverwriteSpecified {
            get {
                return this.picturesSettingOverwriteFieldSpecified;
            }
            set {
                this.picturesSettingOverwriteFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingOverwriteSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingDeleteProductPicturesType picturesSettingDeleteProductPictures {
            get {
                return this.picturesSettingDeleteProductPicturesField;
            }
            set {
                this.picturesSettingDeleteProductPicturesField = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductPictures");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteProductPicturesSpecified {
            get {
                return this.picturesSettingDeleteProductPicturesFieldSpecified;
            }
            set {
                this.picturesSettingDeleteProductPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductPicturesSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingDeleteProductIconsType picturesSettingDeleteProductIcons {
            get {
                return this.picturesSettingDeleteProductIconsField;
            }
            set {
                this.picturesSettingDeleteProductIconsField = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductIcons");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteProductIconsSpecified {
            get {
                return this.picturesSettingDeleteProductIconsFieldSpecified;
            }
            set {
                this.picturesSettingDeleteProductIconsFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductIconsSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingDeleteIconType picturesSettingDeleteIcon {
            get {
                return this.picturesSettingDeleteIconField;
            }
            set {
                this.picturesSettingDeleteIconField = value;
                this.RaisePropertyChanged("picturesSettingDeleteIcon");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteIconSpecified {
            get {
                return this.picturesSettingDeleteIconFieldSpecified;
            }
            set {
                this.picturesSettingDeleteIconFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteIconSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingCreateIconFromPictureType picturesSettingCreateIconFromPicture {
            get {
                return this.picturesSettingCreateIconFromPictureField;
            }
            set {
                this.picturesSettingCreateIconFromPictureField = value;
                this.RaisePropertyChanged("picturesSettingCreateIconFromPicture");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingCreateIconFromPictureSpecified {
            get {
                return this.picturesSettingCreateIconFromPictureFieldSpecified;
            }
            set {
                this.picturesSettingCreateIconFromPictureFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingCreateIconFromPictureSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingRestoreOriginalPicturesType picturesSettingRestoreOriginalPictures {
            get {
                return this.picturesSettingRestoreOriginalPicturesField;
            }
            set {
                this.picturesSettingRestoreOriginalPicturesField = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalPictures");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingRestoreOriginalPicturesSpecified {
            get {
                return this.picturesSettingRestoreOriginalPicturesFieldSpecified;
            }
            set {
                this.picturesSettingRestoreOriginalPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalPicturesSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingRestoreOriginalIconsType picturesSettingRestoreOriginalIcons {
            get {
                return this.picturesSettingRestoreOriginalIconsField;
            }
            set {
                this.picturesSettingRestoreOriginalIconsField = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalIcons");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingRestoreOriginalIconsSpecified {
            get {
                return this.picturesSettingRestoreOriginalIconsFieldSpecified;
            }
            set {
                this.picturesSettingRestoreOriginalIconsFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalIconsSpecified");
            }
        }
        
        /// <remarks/>
        public int picturesSettingApplyMacroForPictures {
            get {
                return this.picturesSettingApplyMacroForPicturesField;
            }
            set {
                this.picturesSettingApplyMacroForPicturesField = value;
                this.RaisePropertyChanged("picturesSettingApplyMacroForPictures");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingApplyMacroForPicturesSpecified {
            get {
                return this.picturesSettingApplyMacroForPicturesFieldSpecified;
            }
            set {
                this.picturesSettingApplyMacroForPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingApplyMacroForPicturesSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingApplyMacroForIconType picturesSettingApplyMacroForIcon {
            get {
                return this.picturesSettingApplyMacroForIconField;
            }
            set {
                this.picturesSettingApplyMacroForIconField = value;
                this.RaisePropertyChanged("picturesSettingApplyMacroForIcon");
            }
        }
        
        /// <remarks/>
        public string picturesSettingShopId {
            get {
                return this.picturesSettingShopIdField;
            }
            set {
                this.picturesSettingShopIdField = value;
                this.RaisePropertyChanged("picturesSettingShopId");
            }
        }
        
        /// <remarks/>
        public int picturesSettingServiceId {
            get {
                return this.picturesSettingServiceIdField;
            }
            set {
                this.picturesSettingServiceIdField = value;
                this.RaisePropertyChanged("picturesSettingServiceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingServiceIdSpecified {
            get {
                return this.picturesSettingServiceIdFieldSpecified;
            }
            set {
                this.picturesSettingServiceIdFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingServiceIdSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingScalingType picturesSettingScaling {
            get {
                return this.picturesSettingScalingField;
            }
            set {
                this.picturesSettingScalingField = value;
                this.RaisePropertyChanged("picturesSettingScaling");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingScalingSpecified {
            get {
                return this.picturesSettingScalingFieldSpecified;
            }
            set {
                this.picturesSettingScalingFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingScalingSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingDeleteOriginalPicturesType picturesSettingDeleteOriginalPictures {
            get {
                return this.picturesSettingDeleteOriginalPicturesField;
            }
            set {
                this.picturesSettingDeleteOriginalPicturesField = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalPictures");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteOriginalPicturesSpecified {
            get {
                return this.picturesSettingDeleteOriginalPicturesFieldSpecified;
            }
            set {
                this.picturesSettingDeleteOriginalPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalPicturesSpecified");
            }
        }
        
        /// <remarks/>
        public picturesSettingDeleteOriginalIconsType picturesSettingDeleteOriginalIcons {
            get {
                return this.picturesSettingDeleteOriginalIconsField;
            }
            set {
                this.picturesSettingDeleteOriginalIconsField = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalIcons");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteOriginalIconsSpecified {
            get {
                return this.picturesSettingDeleteOriginalIconsFieldSpecified;
            }
            set {
                this.picturesSettingDeleteOriginalIconsFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalIconsSpecified");
            }
        }
        
        /// <remarks/>
        public string picturesSettingRestoreBackupPicturesAndIconsByDateTime {
            get {
                return this.picturesSettingRestoreBackupPicturesAndIconsByDateTimeField;
            }
            set {
                this.picturesSettingRestoreBackupPicturesAndIconsByDateTimeField = value;
                this.RaisePropertyChanged("picturesSettingRestoreBackupPicturesAndIconsByDateTime");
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
