namespace calbetro.WSDL.IAI_GetShopsData {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public class responseType : object, System.ComponentModel.INotifyPropertyChanged {
        private errorsType errorsField;
        
        private int client_idField;
        
        private bool client_idFieldSpecified;
        
        private bool dedicated_serverField;
        
        private bool dedicated_serverFieldSpecified;
        
        private shopOwnerDataType shop_owner_dataField;
        
        private languageType[] languagesField;
        
        private string panel_lang_id_defaultField;
        
        private string panel_basecurrency_idField;
        
        private panelSettingsType panel_settingsField;
        
        private panelLiteralsType panel_literalsField;
        
        private stockType[] stocksField;
        
        private shopType[] shopsField;
        
        private unitType[] unitsField;
        
        private warrantyType[] warrantiesField;
        
        private delivererType[] deliverersField;
        
        private productDelivererType[] product_deliverersField;
        
        private vatRateType[] vat_ratesField;
        
        private auctionSystemType[] auction_systemsField;
        
        private availabilityProfileType[] availability_profilesField;
        
        private rebateProfileType[] rebate_profilesField;
        
        private picturesSettingsType pictures_settingsField;
        
        private priceComparerType[] price_comparersField;
        
        private string inv_prod_name_templaceField;
        
        private printerType[] printersField;
        
        private printerType[] fiscal_printersField;
        
        private string typeOfPrinterProtocolAdressField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public errorsType errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1392053111 ^ 1392065689));
            }
        }
        
        public int client_id {
            get {
                return this.client_idField;
            }
            set {
                this.client_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-781221007 ^ -781232429));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool client_idSpecified {
            get {
                return this.client_idFieldSpecified;
            }
            set {
                this.client_idFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1247361256 ^ 1247407440));
            }
        }
        
        public bool dedicated_server {
            get {
                return this.dedicated_serverField;
            }
            set {
                this.dedicated_serverField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2131359998 ^ 2131307806));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool dedicated_serverSpecified {
            get {
                return this.dedicated_serverFieldSpecified;
            }
            set {
                this.dedicated_serverFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1620009128 >> 4 ^ 101195790));
            }
        }
        
        public shopOwnerDataType shop_owner_data {
            get {
                return this.shop_owner_dataField;
            }
            set {
                this.shop_owner_dataField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1957240084 >> 6 ^ 30569038));
            }
        }

        public languageType[] languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-319787621 ^ -319767609));
            }
        }
        
        public string panel_lang_id_default {
            get {
                return this.panel_lang_id_defaultField;
            }
            set {
                this.panel_lang_id_defaultField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(437713277 - -1110344623) ^ 1548069726));
            }
        }
        
        public string panel_basecurrency_id {
            get {
                return this.panel_basecurrency_idField;
            }
            set {
                this.panel_basecurrency_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1483556647 - -1506732096) ^ -1304626745));
            }
        }
        
        public panelSettingsType panel_settings {
            get {
                return this.panel_settingsField;
            }
            set {
                this.panel_settingsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-856050994 << 6 ^ 1047291214));
            }
        }
        
        public panelLiteralsType panel_literals {
            get {
                return this.panel_literalsField;
            }
            set {
                this.panel_literalsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1969409683 + -2017406322) ^ 308204821));
            }
        }

        public stockType[] stocks {
            get {
                return this.stocksField;
            }
            set {
                this.stocksField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2131359998 ^ 2131315218));
            }
        }
        
        public shopType[] shops {
            get {
                return this.shopsField;
            }
            set {
                this.shopsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1483556647 - -1506732096) ^ -1304627095));
            }
        }
        
        public unitType[] units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1483556647 - -1506732096) ^ -1304627077));
            }
        }
        
        public warrantyType[] warranties {
            get {
                return this.warrantiesField;
            }
            set {
                this.warrantiesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(504388022 ^ 504401564));
            }
        }
        
        public delivererType[] deliverers {
            get {
                return this.deliverersField;
            }
            set {
                this.deliverersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-738081908 ^ -738126642));
            }
        }
        
        public productDelivererType[] product_deliverers {
            get {
                return this.product_deliverersField;
            }
            set {
                this.product_deliverersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2017536158 >> 4 ^ -126141908));
            }
        }
        
        public vatRateType[] vat_rates {
            get {
                return this.vat_ratesField;
            }
            set {
                this.vat_ratesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1110242263 ^ 1110189141));
            }
        }

        public auctionSystemType[] auction_systems {
            get {
                return this.auction_systemsField;
            }
            set {
                this.auction_systemsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1249159493 ^ 1249148637));
            }
        }
        
        public availabilityProfileType[] availability_profiles {
            get {
                return this.availability_profilesField;
            }
            set {
                this.availability_profilesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-373800102 ^ -373779232));
            }
        }
        
        public rebateProfileType[] rebate_profiles {
            get {
                return this.rebate_profilesField;
            }
            set {
                this.rebate_profilesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1700397129 + 2044608945) ^ 344233600));
            }
        }
        
        public picturesSettingsType pictures_settings {
            get {
                return this.pictures_settingsField;
            }
            set {
                this.pictures_settingsField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(990467134 ^ 990481460));
            }
        }
        
        public priceComparerType[] price_comparers {
            get {
                return this.price_comparersField;
            }
            set {
                this.price_comparersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1742113978 ^ 1742099594));
            }
        }
        
        public string inv_prod_name_templace {
            get {
                return this.inv_prod_name_templaceField;
            }
            set {
                this.inv_prod_name_templaceField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(167145337 - 1442246248) ^ -1275111101));
            }
        }
        
        public printerType[] printers {
            get {
                return this.printersField;
            }
            set {
                this.printersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064565627));
            }
        }
        
        public printerType[] fiscal_printers {
            get {
                return this.fiscal_printersField;
            }
            set {
                this.fiscal_printersField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(957939554 ^ 957884404));
            }
        }
        
        public string typeOfPrinterProtocolAdress {
            get {
                return this.typeOfPrinterProtocolAdressField;
            }
            set {
                this.typeOfPrinterProtocolAdressField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010916854 ^ -2010971982));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SystemConfigPortTypeClient : System.ServiceModel.ClientBase<SystemConfigPortType>, SystemConfigPortType {
        
        public SystemConfigPortTypeClient() {
        }
        
        public SystemConfigPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SystemConfigPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemConfigPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SystemConfigPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public responseType get(requestType get1) {
            return base.Channel.get(get1);
        }
        
        public System.Threading.Tasks.Task<responseType> getAsync(requestType @get) {
            return base.Channel.getAsync(@get);
        }
    }
}
