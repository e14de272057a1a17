#pragma warning disable 1591
namespace calbetro.WSDL.SoteOrder {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class GetOrderResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private System.DateTime updated_atField;
        
        private bool updated_atFieldSpecified;
        
        private string idField;
        
        private string numberField;
        
        private string is_confirmedField;
        
        private string has_allegro_smart_deliveryField;
        
        private bool client_request_invoiceField;
        
        private bool client_request_invoiceFieldSpecified;
        
        private string client_emailField;
        
        private string sf_guard_user_idField;
        
        private string order_status_idField;
        
        private string order_allegro_auction_idField;
        
        private string order_allegro_delivery_method_idField;
        
        private string order_allegro_checkout_form_idField;
        
        private string order_allegro_usernameField;
        
        private string descriptionField;
        
        private double order_discount_valueField;
        
        private bool order_discount_valueFieldSpecified;
        
        private string order_discount_typeField;
        
        private double total_amountField;
        
        private bool total_amountFieldSpecified;
        
        private string order_user_data_delivery_countryField;
        
        private string order_user_data_delivery_nameField;
        
        private string order_user_data_delivery_surnameField;
        
        private string order_user_data_delivery_streetField;
        
        private string order_user_data_delivery_houseField;
        
        private string order_user_data_delivery_flatField;
        
        private string order_user_data_delivery_codeField;
        
        private string order_user_data_delivery_townField;
        
        private string order_user_data_delivery_phoneField;
        
        private string order_user_data_delivery_companyField;
        
        private string order_user_data_delivery_vat_numberField;
        
        private string order_user_data_billing_countryField;
        
        private string order_user_data_billing_nameField;
        
        private string order_user_data_billing_surnameField;
        
        private string order_user_data_billing_streetField;
        
        private string order_user_data_billing_houseField;
        
        private string order_user_data_billing_flatField;
        
        private string order_user_data_billing_codeField;
        
        private string order_user_data_billing_townField;
        
        private string order_user_data_billing_phoneField;
        
        private string order_user_data_billing_companyField;
        
        private string order_user_data_billing_vat_numberField;
        
        private string order_delivery_nameField;
        
        private string order_delivery_typeField;
        
        private double order_delivery_costField;
        
        private bool order_delivery_costFieldSpecified;
        
        private double order_delivery_taxField;
        
        private bool order_delivery_taxFieldSpecified;
        
        private string order_delivery_numberField;
        
        private string order_delivery_inpostField;
        
        private string order_delivery_pickup_pointField;
        
        private string order_currency_nameField;
        
        private double order_currency_exchangeField;
        
        private bool order_currency_exchangeFieldSpecified;
        
        private string order_currency_shortcutField;

        private string order_user_data_billing_addressField;

        private string order_user_data_billing_address_moreField;

        private string order_user_data_delivery_addressField;

        private string order_user_data_delivery_address_moreField;

        private string order_user_data_delivery_full_nameField;

        private string order_user_data_billing_full_nameField;

        private string merchant_notesField;

        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(656823093 ^ 656822927));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1913665599 ^ 1913666029));
            }
        }
        
        public System.DateTime updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1685427016 ^ 1685426868));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool updated_atSpecified {
            get {
                return this.updated_atFieldSpecified;
            }
            set {
                this.updated_atFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-851477306 ^ -851476782));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1913665599 ^ 1913665609));
            }
        }
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(804526533 ^ 804525825));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string is_confirmed {
            get {
                return this.is_confirmedField;
            }
            set {
                this.is_confirmedField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1247361256 ^ 1247359710));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string has_allegro_smart_delivery {
            get {
                return this.has_allegro_smart_deliveryField;
            }
            set {
                this.has_allegro_smart_deliveryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1861392469 ^ -1474602852 ^ 957755875));
            }
        }
        
        public bool client_request_invoice {
            get {
                return this.client_request_invoiceField;
            }
            set {
                this.client_request_invoiceField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1742113978 ^ 1742112466));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool client_request_invoiceSpecified {
            get {
                return this.client_request_invoiceFieldSpecified;
            }
            set {
                this.client_request_invoiceFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1471763788 + 173538256) ^ -1298224100));
            }
        }
        
        public string client_email {
            get {
                return this.client_emailField;
            }
            set {
                this.client_emailField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1957240084 >> 6 ^ 30583672));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string sf_guard_user_id {
            get {
                return this.sf_guard_user_idField;
            }
            set {
                this.sf_guard_user_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-44426294 ^ -44428062));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string order_status_id {
            get {
                return this.order_status_idField;
            }
            set {
                this.order_status_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010916854 ^ -2010917892));
            }
        }
        
        public string order_allegro_auction_id {
            get {
                return this.order_allegro_auction_idField;
            }
            set {
                this.order_allegro_auction_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-353441816 << 6 ^ -1145440948));
            }
        }
        
        public string order_allegro_delivery_method_id {
            get {
                return this.order_allegro_delivery_method_idField;
            }
            set {
                this.order_allegro_delivery_method_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1519920925 ^ -1519921310));
            }
        }
        
        public string order_allegro_checkout_form_id {
            get {
                return this.order_allegro_checkout_form_idField;
            }
            set {
                this.order_allegro_checkout_form_idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2077301918 >> 4 ^ 129834509));
            }
        }
        
        public string order_allegro_username {
            get {
                return this.order_allegro_usernameField;
            }
            set {
                this.order_allegro_usernameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-523211401 ^ -523207309));
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(281422066)) ^ -281423374));
            }
        }
        
        public double order_discount_value {
            get {
                return this.order_discount_valueField;
            }
            set {
                this.order_discount_valueField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(656823093 ^ 656818945));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_discount_valueSpecified {
            get {
                return this.order_discount_valueFieldSpecified;
            }
            set {
                this.order_discount_valueFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1717843154 ^ -1717839026));
            }
        }
        
        public string order_discount_type {
            get {
                return this.order_discount_typeField;
            }
            set {
                this.order_discount_typeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865782253 ^ 865786227));
            }
        }
        
        public double total_amount {
            get {
                return this.total_amountField;
            }
            set {
                this.total_amountField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1296942266 >> 6 ^ 20260826));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool total_amountSpecified {
            get {
                return this.total_amountFieldSpecified;
            }
            set {
                this.total_amountFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2023939120 << 1 ^ 247093060));
            }
        }
        
        public string order_user_data_delivery_country {
            get {
                return this.order_user_data_delivery_countryField;
            }
            set {
                this.order_user_data_delivery_countryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1397705577 >> 2 ^ 349422536));
            }
        }
        
        public string order_user_data_delivery_name {
            get {
                return this.order_user_data_delivery_nameField;
            }
            set {
                this.order_user_data_delivery_nameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2053138443 ^ -2053142878));
            }
        }
        
        public string order_user_data_delivery_surname {
            get {
                return this.order_user_data_delivery_surnameField;
            }
            set {
                this.order_user_data_delivery_surnameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1620009128 >> 4 ^ 101246878));
            }
        }
        
        public string order_user_data_delivery_street {
            get {
                return this.order_user_data_delivery_streetField;
            }
            set {
                this.order_user_data_delivery_streetField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-746102761 - 1508480213) ^ 2040388250));
            }
        }
        
        public string order_user_data_delivery_house {
            get {
                return this.order_user_data_delivery_houseField;
            }
            set {
                this.order_user_data_delivery_houseField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2138400281 >> 6 ^ -33408899));
            }
        }
        
        public string order_user_data_delivery_flat {
            get {
                return this.order_user_data_delivery_flatField;
            }
            set {
                this.order_user_data_delivery_flatField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-627240025 ^ -627244547));
            }
        }
        
        public string order_user_data_delivery_code {
            get {
                return this.order_user_data_delivery_codeField;
            }
            set {
                this.order_user_data_delivery_codeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2053138443 ^ -2053143188));
            }
        }
        
        public string order_user_data_delivery_town {
            get {
                return this.order_user_data_delivery_townField;
            }
            set {
                this.order_user_data_delivery_townField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-777106174 ^ -777101356));
            }
        }
        
        public string order_user_data_delivery_phone {
            get {
                return this.order_user_data_delivery_phoneField;
            }
            set {
                this.order_user_data_delivery_phoneField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-373800102 ^ -373796786));
            }
        }
        
        public string order_user_data_delivery_company {
            get {
                return this.order_user_data_delivery_companyField;
            }
            set {
                this.order_user_data_delivery_companyField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(632019324 ^ 632015400));
            }
        }
        
        public string order_user_data_delivery_vat_number {
            get {
                return this.order_user_data_delivery_vat_numberField;
            }
            set {
                this.order_user_data_delivery_vat_numberField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865782253 ^ 865786485));
            }
        }
        
        public string order_user_data_billing_country {
            get {
                return this.order_user_data_billing_countryField;
            }
            set {
                this.order_user_data_billing_countryField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064518683));
            }
        }
        
        public string order_user_data_billing_name {
            get {
                return this.order_user_data_billing_nameField;
            }
            set {
                this.order_user_data_billing_nameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1284971538 ^ -1284966454));
            }
        }
        
        public string order_user_data_billing_surname {
            get {
                return this.order_user_data_billing_surnameField;
            }
            set {
                this.order_user_data_billing_surnameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-914301062 + 1896568477) ^ 982262391));
            }
        }
        
        public string order_user_data_billing_street {
            get {
                return this.order_user_data_billing_streetField;
            }
            set {
                this.order_user_data_billing_streetField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1861392469 ^ -1474602852 ^ 957754261));
            }
        }
        
        public string order_user_data_billing_house {
            get {
                return this.order_user_data_billing_houseField;
            }
            set {
                this.order_user_data_billing_houseField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2023939120 << 1 ^ 247092034));
            }
        }
        
        public string order_user_data_billing_flat {
            get {
                return this.order_user_data_billing_flatField;
            }
            set {
                this.order_user_data_billing_flatField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2138400281 >> 6 ^ -33407161));
            }
        }
        
        public string order_user_data_billing_code {
            get {
                return this.order_user_data_billing_codeField;
            }
            set {
                this.order_user_data_billing_codeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1850107732)) ^ 1850110472));
            }
        }
        
        public string order_user_data_billing_town {
            get {
                return this.order_user_data_billing_townField;
            }
            set {
                this.order_user_data_billing_townField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1850107732)) ^ 1850110668));
            }
        }
        
        public string order_user_data_billing_phone {
            get {
                return this.order_user_data_billing_phoneField;
            }
            set {
                this.order_user_data_billing_phoneField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1969409683 + -2017406322) ^ 308155951));
            }
        }
        
        public string order_user_data_billing_company {
            get {
                return this.order_user_data_billing_companyField;
            }
            set {
                this.order_user_data_billing_companyField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1471763788 + 173538256) ^ -1298222954));
            }
        }
        
        public string order_user_data_billing_vat_number {
            get {
                return this.order_user_data_billing_vat_numberField;
            }
            set {
                this.order_user_data_billing_vat_numberField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1685774919 + 1480621802) ^ -205157641));
            }
        }
        
        public string order_delivery_name {
            get {
                return this.order_delivery_nameField;
            }
            set {
                this.order_delivery_nameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1861392469 ^ -1474602852 ^ 957753771));
            }
        }
        
        public string order_delivery_type {
            get {
                return this.order_delivery_typeField;
            }
            set {
                this.order_delivery_typeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865782253 ^ 865787691));
            }
        }
        
        public double order_delivery_cost {
            get {
                return this.order_delivery_costField;
            }
            set {
                this.order_delivery_costField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865782253 ^ 865787677));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_costSpecified {
            get {
                return this.order_delivery_costFieldSpecified;
            }
            set {
                this.order_delivery_costFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-738081908 ^ -738077546));
            }
        }
        
        public double order_delivery_tax {
            get {
                return this.order_delivery_taxField;
            }
            set {
                this.order_delivery_taxField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1554093137 + -631074095) ^ 923021428));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_taxSpecified {
            get {
                return this.order_delivery_taxFieldSpecified;
            }
            set {
                this.order_delivery_taxFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1153934298 >> 4 ^ 72117571));
            }
        }
        
        public string order_delivery_number {
            get {
                return this.order_delivery_numberField;
            }
            set {
                this.order_delivery_numberField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1153655831 + 874999637) ^ 2028656804));
            }
        }
        
        public string order_delivery_inpost {
            get {
                return this.order_delivery_inpostField;
            }
            set {
                this.order_delivery_inpostField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-739820345 ^ -739824769));
            }
        }
        
        public string order_delivery_pickup_point {
            get {
                return this.order_delivery_pickup_pointField;
            }
            set {
                this.order_delivery_pickup_pointField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(597857244 >> 5 ^ 18678648));
            }
        }
        
        public string order_currency_name {
            get {
                return this.order_currency_nameField;
            }
            set {
                this.order_currency_nameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1246614913 - 1601328193) ^ 1447022110));
            }
        }
        
        public double order_currency_exchange {
            get {
                return this.order_currency_exchangeField;
            }
            set {
                this.order_currency_exchangeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2010916854 ^ -2010922944));
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_currency_exchangeSpecified {
            get {
                return this.order_currency_exchangeFieldSpecified;
            }
            set {
                this.order_currency_exchangeFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-818112360 ^ -818118428));
            }
        }
        
        public string order_currency_shortcut {
            get {
                return this.order_currency_shortcutField;
            }
            set {
                this.order_currency_shortcutField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2053376638 << 2 ^ -376426184));
            }
        }

        public string order_user_data_billing_address {
            get {
                return this.order_user_data_billing_addressField;
            }
            set {
                this.order_user_data_billing_addressField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-746102761 - 1508480213) ^ 2040386480));
            }
        }
        
        public string order_user_data_billing_address_more {
            get {
                return this.order_user_data_billing_address_moreField;
            }
            set {
                this.order_user_data_billing_address_moreField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1784187285)) ^ 1784189089));
            }
        }
        
        public string order_user_data_delivery_address {
            get {
                return this.order_user_data_delivery_addressField;
            }
            set {
                this.order_user_data_delivery_addressField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(61279353 ^ 61281785));
            }
        }
        
        public string order_user_data_delivery_address_more {
            get {
                return this.order_user_data_delivery_address_moreField;
            }
            set {
                this.order_user_data_delivery_address_moreField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2015807994 ^ 2015809598));
            }
        }
        
        public string order_user_data_delivery_full_name {
            get {
                return this.order_user_data_delivery_full_nameField;
            }
            set {
                this.order_user_data_delivery_full_nameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-353441816 << 6 ^ -1145446382));
            }
        }
        
        public string order_user_data_billing_full_name {
            get {
                return this.order_user_data_billing_full_nameField;
            }
            set {
                this.order_user_data_billing_full_nameField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(382632620 ^ 382638326));
            }
        }
        
        public string merchant_notes {
            get {
                return this.merchant_notesField;
            }
            set {
                this.merchant_notesField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(688006042 + -1986315009) ^ -1298306493));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public GetOrderResponse() : base() {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class GetOrder : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private string idField;
        
        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866797758 ^ 866797758));
            }
        }
        
        public string _culture {
            get {
                return this._cultureField;
            }
            set {
                this._cultureField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-746102761 - 1508480213) ^ 2040384348));
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1247361256 ^ 1247361182));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public GetOrder() : base() {
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.mhwFhvBh86();
        }
    }
}

#pragma warning restore 1591
