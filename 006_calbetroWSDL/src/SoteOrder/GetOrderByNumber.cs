namespace calbetro.WSDL.SoteOrder {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:StWebApi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class GetOrderByNumberResponse : object, System.ComponentModel.INotifyPropertyChanged {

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
            get => created_atField;
            set {
                created_atField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1231615001 ^ 1231615394));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool created_atSpecified {
            get => created_atFieldSpecified;
            set {
                created_atFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(270425211 ^ 270425513));
            }
        }
        public System.DateTime updated_at {
            get => updated_atField;
            set {
                updated_atField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1717843154 ^ -1717843246));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool updated_atSpecified {
            get => updated_atFieldSpecified;
            set {
                updated_atFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-373800102 ^ -373800626));
            }
        }
        [System.Xml.Serialization.SoapElement(DataType = "integer")]
        public string id {
            get => idField;
            set {
                idField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2015807994 ^ 2015807884));
            }
        }
        public string number {
            get => numberField;
            set {
                numberField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-781815767)) ^ 781811987));
            }
        }
        [System.Xml.Serialization.SoapElement(DataType = "integer")]
        public string is_confirmed {
            get => is_confirmedField;
            set {
                is_confirmedField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1685774919 + 1480621802) ^ -205154667));
            }
        }
        [System.Xml.Serialization.SoapElement(DataType = "integer")]
        public string has_allegro_smart_delivery {
            get => has_allegro_smart_deliveryField;
            set {
                has_allegro_smart_deliveryField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2131359998 ^ 2131359274));
            }
        }
        public bool client_request_invoice {
            get => client_request_invoiceField;
            set {
                client_request_invoiceField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1893390890 ^ -1893388354));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool client_request_invoiceSpecified {
            get => client_request_invoiceFieldSpecified;
            set {
                client_request_invoiceFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1507822143 ^ 1507819687));
            }
        }
        public string client_email {
            get => client_emailField;
            set {
                client_emailField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-71868776 ^ -71872108));
            }
        }
        [System.Xml.Serialization.SoapElement(DataType = "integer")]
        public string sf_guard_user_id {
            get => sf_guard_user_idField;
            set {
                sf_guard_user_idField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-759147068 ^ -759145748));
            }
        }
        [System.Xml.Serialization.SoapElement(DataType = "integer")]
        public string order_status_id {
            get => order_status_idField;
            set {
                order_status_idField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(489497867 >> 6 ^ 7651170));
            }
        }
        public string order_allegro_auction_id {
            get => order_allegro_auction_idField;
            set {
                order_allegro_auction_idField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-586248471 ^ -586251867));
            }
        }
        public string order_allegro_delivery_method_id {
            get => order_allegro_delivery_method_idField;
            set {
                order_allegro_delivery_method_idField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(709082659 ^ 709079459));
            }
        }
        public string order_allegro_checkout_form_id {
            get => order_allegro_checkout_form_idField;
            set {
                order_allegro_checkout_form_idField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1285837025 - 993747000) ^ 292093805));
            }
        }
        public string order_allegro_username {
            get => order_allegro_usernameField;
            set {
                order_allegro_usernameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1784187285)) ^ 1784191377));
            }
        }
        public string description {
            get => descriptionField;
            set {
                descriptionField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1599092394 ^ -1599090774));
            }
        }
        public double order_discount_value {
            get => order_discount_valueField;
            set {
                order_discount_valueField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-781815767)) ^ 781819875));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_discount_valueSpecified {
            get => order_discount_valueFieldSpecified;
            set {
                order_discount_valueFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1599092394 ^ -1599088330));
            }
        }
        public string order_discount_type {
            get => order_discount_typeField;
            set {
                order_discount_typeField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-190326275 ^ 190330524));
            }
        }
        public double total_amount {
            get => total_amountField;
            set {
                total_amountField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1226395201)) ^ 1226399369));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool total_amountSpecified {
            get => total_amountFieldSpecified;
            set {
                total_amountFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594654184 ^ -594649860));
            }
        }
        public string order_user_data_delivery_country {
            get => order_user_data_delivery_countryField;
            set {
                order_user_data_delivery_countryField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1717843154 ^ -1717839300));
            }
        }
        public string order_user_data_delivery_name {
            get => order_user_data_delivery_nameField;
            set {
                order_user_data_delivery_nameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-971181141 ^ -971185411));
            }
        }
        public string order_user_data_delivery_surname {
            get => order_user_data_delivery_surnameField;
            set {
                order_user_data_delivery_surnameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2015807994 ^ 2015811694));
            }
        }
        public string order_user_data_delivery_street {
            get => order_user_data_delivery_streetField;
            set {
                order_user_data_delivery_streetField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1685427016 ^ 1685422736));
            }
        }
        public string order_user_data_delivery_house {
            get => order_user_data_delivery_houseField;
            set {
                order_user_data_delivery_houseField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1284971538 ^ -1284967948));
            }
        }
        public string order_user_data_delivery_flat {
            get => order_user_data_delivery_flatField;
            set {
                order_user_data_delivery_flatField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(61279353 ^ 61283875));
            }
        }
        public string order_user_data_delivery_code {
            get => order_user_data_delivery_codeField;
            set {
                order_user_data_delivery_codeField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1296942266 >> 6 ^ 20260234));
            }
        }
        public string order_user_data_delivery_town {
            get => order_user_data_delivery_townField;
            set {
                order_user_data_delivery_townField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801162057 >> 6 ^ -12521948));
            }
        }
        public string order_user_data_delivery_phone {
            get => order_user_data_delivery_phoneField;
            set {
                order_user_data_delivery_phoneField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-833471000 << 3 ^ 1922169940));
            }
        }
        public string order_user_data_delivery_company {
            get => order_user_data_delivery_companyField;
            set {
                order_user_data_delivery_companyField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1156302624 << 5 ^ 1653018452));
            }
        }
        public string order_user_data_delivery_vat_number {
            get => order_user_data_delivery_vat_numberField;
            set {
                order_user_data_delivery_vat_numberField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-746102761 - 1508480213) ^ 2040387802));
            }
        }
        public string order_user_data_billing_country {
            get => order_user_data_billing_countryField;
            set {
                order_user_data_billing_countryField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1969409683 + -2017406322) ^ 308154393));
            }
        }
        public string order_user_data_billing_name {
            get => order_user_data_billing_nameField;
            set {
                order_user_data_billing_nameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1397705577 >> 2 ^ 349423358));
            }
        }
        public string order_user_data_billing_surname {
            get => order_user_data_billing_surnameField;
            set {
                order_user_data_billing_surnameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(281422066)) ^ -281427090));
            }
        }
        public string order_user_data_billing_street {
            get => order_user_data_billing_streetField;
            set {
                order_user_data_billing_streetField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1494700818)) ^ 1494697904));
            }
        }
        public string order_user_data_billing_house {
            get => order_user_data_billing_houseField;
            set {
                order_user_data_billing_houseField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1620009128 >> 4 ^ 101245672));
            }
        }
        public string order_user_data_billing_flat {
            get => order_user_data_billing_flatField;
            set {
                order_user_data_billing_flatField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064517337));
            }
        }
        public string order_user_data_billing_code {
            get => order_user_data_billing_codeField;
            set {
                order_user_data_billing_codeField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-155782863 + 1906611629) ^ 1750832002));
            }
        }
        public string order_user_data_billing_town {
            get => order_user_data_billing_townField;
            set {
                order_user_data_billing_townField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-44426294 ^ -44429742));
            }
        }
        public string order_user_data_billing_phone {
            get => order_user_data_billing_phoneField;
            set {
                order_user_data_billing_phoneField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1850107732)) ^ 1850110592));
            }
        }
        public string order_user_data_billing_company {
            get => order_user_data_billing_companyField;
            set {
                order_user_data_billing_companyField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1969409683 + -2017406322) ^ 308155881));
            }
        }
        public string order_user_data_billing_vat_number {
            get => order_user_data_billing_vat_numberField;
            set {
                order_user_data_billing_vat_numberField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-319787621 ^ -319783985));
            }
        }
        public string order_delivery_name {
            get => order_delivery_nameField;
            set {
                order_delivery_nameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1246614913 - 1601328193) ^ 1447018658));
            }
        }
        public string order_delivery_type {
            get => order_delivery_typeField;
            set {
                order_delivery_typeField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(990467134 ^ 990462712));
            }
        }
        public double order_delivery_cost {
            get => order_delivery_costField;
            set {
                order_delivery_costField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1471763788 + 173538256) ^ -1298222988));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_costSpecified {
            get => order_delivery_costFieldSpecified;
            set {
                order_delivery_costFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(957939554 ^ 957933688));
            }
        }
        public double order_delivery_tax {
            get => order_delivery_taxField;
            set {
                order_delivery_taxField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1110242263 ^ 1110238337));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_taxSpecified {
            get => order_delivery_taxFieldSpecified;
            set {
                order_delivery_taxFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-155782863 + 1906611629) ^ 1750831520));
            }
        }
        public string order_delivery_number {
            get => order_delivery_numberField;
            set {
                order_delivery_numberField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1250797024 ^ 1250799144));
            }
        }
        public string order_delivery_inpost {
            get => order_delivery_inpostField;
            set {
                order_delivery_inpostField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1153934298 >> 4 ^ 72117637));
            }
        }
        public string order_delivery_pickup_point {
            get => order_delivery_pickup_pointField;
            set {
                order_delivery_pickup_pointField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1858789968 ^ -1858794922));
            }
        }
        public string order_currency_name {
            get => order_currency_nameField;
            set {
                order_currency_nameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(457831819 ^ 457829803));
            }
        }
        public double order_currency_exchange {
            get => order_currency_exchangeField;
            set {
                order_currency_exchangeField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-523211401 ^ -523209411));
            }
        }


        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_currency_exchangeSpecified {
            get => order_currency_exchangeFieldSpecified;
            set {
                order_currency_exchangeFieldSpecified = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(662457106 + 828228878) ^ 1490683996));
            }
        }
        public string order_currency_shortcut {
            get => order_currency_shortcutField;
            set {
                order_currency_shortcutField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(632019324 ^ 632013244));
            }
        }
        public string order_user_data_billing_address {
            get => order_user_data_billing_addressField;
            set {
                order_user_data_billing_addressField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1173944445 ^ 1173938319));
            }
        }
        public string order_user_data_billing_address_more {
            get => order_user_data_billing_address_moreField;
            set {
                order_user_data_billing_address_moreField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(854667400 << 4 ^ 789778868));
            }
        }
        public string order_user_data_delivery_address {
            get => order_user_data_delivery_addressField;
            set {
                order_user_data_delivery_addressField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1691313758 << 6 ^ 869895680));
            }
        }
        public string order_user_data_delivery_address_more {
            get => order_user_data_delivery_address_moreField;
            set {
                order_user_data_delivery_address_moreField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064516157));
            }
        }
        public string order_user_data_delivery_full_name {
            get => order_user_data_delivery_full_nameField;
            set {
                order_user_data_delivery_full_nameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-739820345 ^ -739825963));
            }
        }
        public string order_user_data_billing_full_name {
            get => order_user_data_billing_full_nameField;
            set {
                order_user_data_billing_full_nameField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-818112360 ^ -818117950));
            }
        }
        public string merchant_notes {
            get => merchant_notesField;
            set {
                merchant_notesField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1173944445 ^ 1173942951));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:StWebApi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    public class GetOrderByNumber : object, System.ComponentModel.INotifyPropertyChanged {

        private string _session_hashField;

        private string _cultureField;

        private string numberField;
        public string _session_hash {
            get => _session_hashField;
            set {
                _session_hashField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1449088941 ^ 1449088940));
            }
        }
        public string _culture {
            get => _cultureField;
            set {
                _cultureField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1246614913 - 1601328193) ^ 1447024160));
            }
        }
        public string number {
            get => numberField;
            set {
                numberField = value;
                RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2015807994 ^ 2015807294));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
