namespace calbetro.WSDL.IAI_GetCategories {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ProductsCategories")]
    public class errorsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int faultCodeField;
        
        private string faultStringField;
        
        public int faultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1563923917)) ^ 1563927481));
            }
        }
        
        public string faultString {
            get {
                return this.faultStringField;
            }
            set {
                this.faultStringField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(878291408)) ^ -878288710));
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ProductsCategories")]
    public class responseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private authenticateType authenticateField;
        
        private errorsType errorsField;
        
        private int results_number_allField;
        
        private bool results_number_allFieldSpecified;
        
        private int results_number_pageField;
        
        private bool results_number_pageFieldSpecified;
        
        private int results_pageField;
        
        private bool results_pageFieldSpecified;
        
        private int results_limitField;
        
        private bool results_limitFieldSpecified;
        
        private string last_changed_timeField;
        
        private categoryType[] categoriesField;
        
        public authenticateType authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594654184 ^ -594642816));
            }
        }
        
        public errorsType errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409307666 << 6 ^ -1389458));
            }
        }
        
        public int results_number_all {
            get {
                return this.results_number_allField;
            }
            set {
                this.results_number_allField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-818112360 ^ -818032132));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool results_number_allSpecified {
            get {
                return this.results_number_allFieldSpecified;
            }
            set {
                this.results_number_allFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(632019324 ^ 631935216));
            }
        }
        
        public int results_number_page {
            get {
                return this.results_number_pageField;
            }
            set {
                this.results_number_pageField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-677661797 << 2 ^ 1584367530));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool results_number_pageSpecified {
            get {
                return this.results_number_pageFieldSpecified;
            }
            set {
                this.results_number_pageFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2110898012 ^ -2110846636));
            }
        }
        
        public int results_page {
            get {
                return this.results_pageField;
            }
            set {
                this.results_pageField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1123737581 ^ -1123784129));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool results_pageSpecified {
            get {
                return this.results_pageFieldSpecified;
            }
            set {
                this.results_pageFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064603057));
            }
        }
        
        public int results_limit {
            get {
                return this.results_limitField;
            }
            set {
                this.results_limitField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1939275395 ^ -1939322101));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool results_limitSpecified {
            get {
                return this.results_limitFieldSpecified;
            }
            set {
                this.results_limitFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(457831819 ^ 457752351));
            }
        }
        
        public string last_changed_time {
            get {
                return this.last_changed_timeField;
            }
            set {
                this.last_changed_timeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-373800102 ^ -373749346));
            }
        }
        
        public categoryType[] categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(437713277 - -1110344623) ^ 1548075196));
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ProductsCategories")]
    public class paramsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] languagesField;
        
        private int results_pageField;
        
        private bool results_pageFieldSpecified;
        
        private int results_limitField;
        
        private bool results_limitFieldSpecified;
        
        private string return_last_changed_timeField;
        
        public string[] languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(370811135 ^ 370865827));
            }
        }
        
        public int results_page {
            get {
                return this.results_pageField;
            }
            set {
                this.results_pageField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1620009128 >> 4 ^ 101301286));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool results_pageSpecified {
            get {
                return this.results_pageFieldSpecified;
            }
            set {
                this.results_pageFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(570432271 ^ 570511687));
            }
        }
        
        public int results_limit {
            get {
                return this.results_limitField;
            }
            set {
                this.results_limitField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-155782863 + 1906611629) ^ 1750781096));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool results_limitSpecified {
            get {
                return this.results_limitFieldSpecified;
            }
            set {
                this.results_limitFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1397705577 >> 2 ^ 349345870));
            }
        }
        
        public string return_last_changed_time {
            get {
                return this.return_last_changed_timeField;
            }
            set {
                this.return_last_changed_timeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1691313758 << 6 ^ 869850474));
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProductsCategoriesPortTypeClient : System.ServiceModel.ClientBase<ProductsCategoriesPortType>, ProductsCategoriesPortType {
        
        public ProductsCategoriesPortTypeClient() {
        }
        
        public ProductsCategoriesPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProductsCategoriesPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductsCategoriesPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductsCategoriesPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public responseType get(requestType get1) {
            return base.Channel.get(get1);
        }
        
        public System.Threading.Tasks.Task<responseType> getAsync(requestType get) {
            return base.Channel.getAsync(get);
        }
    }
}
