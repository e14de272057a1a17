namespace calbetro.WSDL.ServiceReferenceHTTPS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TowarInfoType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class TowarInfoType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CenaNettoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CenaSRPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDostawyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DostępneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DługośćField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EANField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDGrupyTowarowejField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JednostkaMiaryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> JestUpustGrupowyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> JestUpustIlościowyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MagazynField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaProducentaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaTypuField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PodlegaOOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> StanField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StawkaVATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SymbolField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SymbolProducentaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SzerokośćField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WDrodzeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> WagaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WysokośćField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ZamówieniaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CenaNetto
        {
            get
            {
                return this.CenaNettoField;
            }
            set
            {
                if ((this.CenaNettoField.Equals(value) != true))
                {
                    this.CenaNettoField = value;
                    this.RaisePropertyChanged("CenaNetto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CenaSRP
        {
            get
            {
                return this.CenaSRPField;
            }
            set
            {
                if ((this.CenaSRPField.Equals(value) != true))
                {
                    this.CenaSRPField = value;
                    this.RaisePropertyChanged("CenaSRP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDostawy
        {
            get
            {
                return this.DataDostawyField;
            }
            set
            {
                if ((this.DataDostawyField.Equals(value) != true))
                {
                    this.DataDostawyField = value;
                    this.RaisePropertyChanged("DataDostawy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Dostępne
        {
            get
            {
                return this.DostępneField;
            }
            set
            {
                if ((this.DostępneField.Equals(value) != true))
                {
                    this.DostępneField = value;
                    this.RaisePropertyChanged("Dostępne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Długość
        {
            get
            {
                return this.DługośćField;
            }
            set
            {
                if ((this.DługośćField.Equals(value) != true))
                {
                    this.DługośćField = value;
                    this.RaisePropertyChanged("Długość");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EAN
        {
            get
            {
                return this.EANField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EANField, value) != true))
                {
                    this.EANField = value;
                    this.RaisePropertyChanged("EAN");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDGrupyTowarowej
        {
            get
            {
                return this.IDGrupyTowarowejField;
            }
            set
            {
                if ((this.IDGrupyTowarowejField.Equals(value) != true))
                {
                    this.IDGrupyTowarowejField = value;
                    this.RaisePropertyChanged("IDGrupyTowarowej");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JednostkaMiary
        {
            get
            {
                return this.JednostkaMiaryField;
            }
            set
            {
                if ((object.ReferenceEquals(this.JednostkaMiaryField, value) != true))
                {
                    this.JednostkaMiaryField = value;
                    this.RaisePropertyChanged("JednostkaMiary");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> JestUpustGrupowy
        {
            get
            {
                return this.JestUpustGrupowyField;
            }
            set
            {
                if ((this.JestUpustGrupowyField.Equals(value) != true))
                {
                    this.JestUpustGrupowyField = value;
                    this.RaisePropertyChanged("JestUpustGrupowy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> JestUpustIlościowy
        {
            get
            {
                return this.JestUpustIlościowyField;
            }
            set
            {
                if ((this.JestUpustIlościowyField.Equals(value) != true))
                {
                    this.JestUpustIlościowyField = value;
                    this.RaisePropertyChanged("JestUpustIlościowy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Magazyn
        {
            get
            {
                return this.MagazynField;
            }
            set
            {
                if ((this.MagazynField.Equals(value) != true))
                {
                    this.MagazynField = value;
                    this.RaisePropertyChanged("Magazyn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa
        {
            get
            {
                return this.NazwaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NazwaField, value) != true))
                {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaProducenta
        {
            get
            {
                return this.NazwaProducentaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NazwaProducentaField, value) != true))
                {
                    this.NazwaProducentaField = value;
                    this.RaisePropertyChanged("NazwaProducenta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaTypu
        {
            get
            {
                return this.NazwaTypuField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NazwaTypuField, value) != true))
                {
                    this.NazwaTypuField = value;
                    this.RaisePropertyChanged("NazwaTypu");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PodlegaOO
        {
            get
            {
                return this.PodlegaOOField;
            }
            set
            {
                if ((this.PodlegaOOField.Equals(value) != true))
                {
                    this.PodlegaOOField = value;
                    this.RaisePropertyChanged("PodlegaOO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stan
        {
            get
            {
                return this.StanField;
            }
            set
            {
                if ((this.StanField.Equals(value) != true))
                {
                    this.StanField = value;
                    this.RaisePropertyChanged("Stan");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StawkaVAT
        {
            get
            {
                return this.StawkaVATField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StawkaVATField, value) != true))
                {
                    this.StawkaVATField = value;
                    this.RaisePropertyChanged("StawkaVAT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Symbol
        {
            get
            {
                return this.SymbolField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SymbolField, value) != true))
                {
                    this.SymbolField = value;
                    this.RaisePropertyChanged("Symbol");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SymbolProducenta
        {
            get
            {
                return this.SymbolProducentaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SymbolProducentaField, value) != true))
                {
                    this.SymbolProducentaField = value;
                    this.RaisePropertyChanged("SymbolProducenta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Szerokość
        {
            get
            {
                return this.SzerokośćField;
            }
            set
            {
                if ((this.SzerokośćField.Equals(value) != true))
                {
                    this.SzerokośćField = value;
                    this.RaisePropertyChanged("Szerokość");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WDrodze
        {
            get
            {
                return this.WDrodzeField;
            }
            set
            {
                if ((this.WDrodzeField.Equals(value) != true))
                {
                    this.WDrodzeField = value;
                    this.RaisePropertyChanged("WDrodze");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> Waga
        {
            get
            {
                return this.WagaField;
            }
            set
            {
                if ((this.WagaField.Equals(value) != true))
                {
                    this.WagaField = value;
                    this.RaisePropertyChanged("Waga");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wysokość
        {
            get
            {
                return this.WysokośćField;
            }
            set
            {
                if ((this.WysokośćField.Equals(value) != true))
                {
                    this.WysokośćField = value;
                    this.RaisePropertyChanged("Wysokość");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Zamówienia
        {
            get
            {
                return this.ZamówieniaField;
            }
            set
            {
                if ((this.ZamówieniaField.Equals(value) != true))
                {
                    this.ZamówieniaField = value;
                    this.RaisePropertyChanged("Zamówienia");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TowarInfoListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class TowarInfoListType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TowarInfoType[] TowarListaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TowarInfoType[] TowarLista
        {
            get
            {
                return this.TowarListaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TowarListaField, value) != true))
                {
                    this.TowarListaField = value;
                    this.RaisePropertyChanged("TowarLista");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
