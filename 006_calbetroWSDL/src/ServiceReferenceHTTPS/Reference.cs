namespace calbetro.WSDL.ServiceReferenceHTTPS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KoszykGetType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykGetType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CenaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CzyDostępneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CzyZamówićField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IlośćField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IlośćDostępnaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PodlegaOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RabatComboField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatComboCenaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatComboWartośćField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RabatDealField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatDealCenaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatDealWartośćField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RabatExtraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatExtraCenaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatExtraWartośćField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RabatWspField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatWspCenaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RabatWspWartośćField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StawkaVATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SymbolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SymbolProducentaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WartoscZVATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WartośćField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WartośćDoZamówieniaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cena {
            get {
                return this.CenaField;
            }
            set {
                if ((this.CenaField.Equals(value) != true)) {
                    this.CenaField = value;
                    this.RaisePropertyChanged("Cena");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CzyDostępne {
            get {
                return this.CzyDostępneField;
            }
            set {
                if ((this.CzyDostępneField.Equals(value) != true)) {
                    this.CzyDostępneField = value;
                    this.RaisePropertyChanged("CzyDostępne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CzyZamówić {
            get {
                return this.CzyZamówićField;
            }
            set {
                if ((this.CzyZamówićField.Equals(value) != true)) {
                    this.CzyZamówićField = value;
                    this.RaisePropertyChanged("CzyZamówić");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ilość {
            get {
                return this.IlośćField;
            }
            set {
                if ((this.IlośćField.Equals(value) != true)) {
                    this.IlośćField = value;
                    this.RaisePropertyChanged("Ilość");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IlośćDostępna {
            get {
                return this.IlośćDostępnaField;
            }
            set {
                if ((this.IlośćDostępnaField.Equals(value) != true)) {
                    this.IlośćDostępnaField = value;
                    this.RaisePropertyChanged("IlośćDostępna");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp {
            get {
                return this.LpField;
            }
            set {
                if ((this.LpField.Equals(value) != true)) {
                    this.LpField = value;
                    this.RaisePropertyChanged("Lp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PodlegaOO {
            get {
                return this.PodlegaOOField;
            }
            set {
                if ((this.PodlegaOOField.Equals(value) != true)) {
                    this.PodlegaOOField = value;
                    this.RaisePropertyChanged("PodlegaOO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RabatCombo {
            get {
                return this.RabatComboField;
            }
            set {
                if ((this.RabatComboField.Equals(value) != true)) {
                    this.RabatComboField = value;
                    this.RaisePropertyChanged("RabatCombo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatComboCena {
            get {
                return this.RabatComboCenaField;
            }
            set {
                if ((this.RabatComboCenaField.Equals(value) != true)) {
                    this.RabatComboCenaField = value;
                    this.RaisePropertyChanged("RabatComboCena");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatComboWartość {
            get {
                return this.RabatComboWartośćField;
            }
            set {
                if ((this.RabatComboWartośćField.Equals(value) != true)) {
                    this.RabatComboWartośćField = value;
                    this.RaisePropertyChanged("RabatComboWartość");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RabatDeal {
            get {
                return this.RabatDealField;
            }
            set {
                if ((this.RabatDealField.Equals(value) != true)) {
                    this.RabatDealField = value;
                    this.RaisePropertyChanged("RabatDeal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatDealCena {
            get {
                return this.RabatDealCenaField;
            }
            set {
                if ((this.RabatDealCenaField.Equals(value) != true)) {
                    this.RabatDealCenaField = value;
                    this.RaisePropertyChanged("RabatDealCena");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatDealWartość {
            get {
                return this.RabatDealWartośćField;
            }
            set {
                if ((this.RabatDealWartośćField.Equals(value) != true)) {
                    this.RabatDealWartośćField = value;
                    this.RaisePropertyChanged("RabatDealWartość");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RabatExtra {
            get {
                return this.RabatExtraField;
            }
            set {
                if ((this.RabatExtraField.Equals(value) != true)) {
                    this.RabatExtraField = value;
                    this.RaisePropertyChanged("RabatExtra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatExtraCena {
            get {
                return this.RabatExtraCenaField;
            }
            set {
                if ((this.RabatExtraCenaField.Equals(value) != true)) {
                    this.RabatExtraCenaField = value;
                    this.RaisePropertyChanged("RabatExtraCena");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatExtraWartość {
            get {
                return this.RabatExtraWartośćField;
            }
            set {
                if ((this.RabatExtraWartośćField.Equals(value) != true)) {
                    this.RabatExtraWartośćField = value;
                    this.RaisePropertyChanged("RabatExtraWartość");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RabatWsp {
            get {
                return this.RabatWspField;
            }
            set {
                if ((this.RabatWspField.Equals(value) != true)) {
                    this.RabatWspField = value;
                    this.RaisePropertyChanged("RabatWsp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatWspCena {
            get {
                return this.RabatWspCenaField;
            }
            set {
                if ((this.RabatWspCenaField.Equals(value) != true)) {
                    this.RabatWspCenaField = value;
                    this.RaisePropertyChanged("RabatWspCena");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RabatWspWartość {
            get {
                return this.RabatWspWartośćField;
            }
            set {
                if ((this.RabatWspWartośćField.Equals(value) != true)) {
                    this.RabatWspWartośćField = value;
                    this.RaisePropertyChanged("RabatWspWartość");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StawkaVAT {
            get {
                return this.StawkaVATField;
            }
            set {
                if ((object.ReferenceEquals(this.StawkaVATField, value) != true)) {
                    this.StawkaVATField = value;
                    this.RaisePropertyChanged("StawkaVAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Symbol {
            get {
                return this.SymbolField;
            }
            set {
                if ((object.ReferenceEquals(this.SymbolField, value) != true)) {
                    this.SymbolField = value;
                    this.RaisePropertyChanged("Symbol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SymbolProducenta {
            get {
                return this.SymbolProducentaField;
            }
            set {
                if ((object.ReferenceEquals(this.SymbolProducentaField, value) != true)) {
                    this.SymbolProducentaField = value;
                    this.RaisePropertyChanged("SymbolProducenta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WartoscZVAT {
            get {
                return this.WartoscZVATField;
            }
            set {
                if ((this.WartoscZVATField.Equals(value) != true)) {
                    this.WartoscZVATField = value;
                    this.RaisePropertyChanged("WartoscZVAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wartość {
            get {
                return this.WartośćField;
            }
            set {
                if ((this.WartośćField.Equals(value) != true)) {
                    this.WartośćField = value;
                    this.RaisePropertyChanged("Wartość");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WartośćDoZamówienia {
            get {
                return this.WartośćDoZamówieniaField;
            }
            set {
                if ((this.WartośćDoZamówieniaField.Equals(value) != true)) {
                    this.WartośćDoZamówieniaField = value;
                    this.RaisePropertyChanged("WartośćDoZamówienia");
                }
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KoszykiListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykiListType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KoszykiType[] KoszykiListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KoszykiType[] KoszykiList {
            get {
                return this.KoszykiListField;
            }
            set {
                if ((object.ReferenceEquals(this.KoszykiListField, value) != true)) {
                    this.KoszykiListField = value;
                    this.RaisePropertyChanged("KoszykiList");
                }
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KoszykiType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykiType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SposóbZapłatyOdbioruListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class SposóbZapłatyOdbioruListType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SposóbZapłatyOdbioruType[] SposóbZapłatyOdbioruField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SposóbZapłatyOdbioruType[] SposóbZapłatyOdbioru {
            get {
                return this.SposóbZapłatyOdbioruField;
            }
            set {
                if ((object.ReferenceEquals(this.SposóbZapłatyOdbioruField, value) != true)) {
                    this.SposóbZapłatyOdbioruField = value;
                    this.RaisePropertyChanged("SposóbZapłatyOdbioru");
                }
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
