namespace calbetro.WSDL.labs {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ENBinding", Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback createProfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback addReklamacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addZalacznikDoReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReklamacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addOdwolanieDoReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelReklamacjaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaPowodowReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZapowiedziFakturOperationCompleted;
        
        private System.Threading.SendOrPostCallback addRozbieznoscDoZapowiedziFakturOperationCompleted;
        
        private System.Threading.SendOrPostCallback zamowKurieraOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEZDOOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEZDOListOperationCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createProfil", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createProfil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-264401646 ^ -264402718), new object[] {
                        profil});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void createProfilAsync(profilType profil) {
            this.createProfilAsync(profil, null);
        }
        
        /// <remarks/>
        public void createProfilAsync(profilType profil, object userState) {
            if ((this.createProfilOperationCompleted == null)) {
                this.createProfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProfilOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-584890096 ^ -584889120), new object[] {
                        profil}, this.createProfilOperationCompleted, userState);
        }
        
        private void OncreateProfilOperationCompleted(object arg) {
            if ((this.createProfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProfilCompleted(this, new createProfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateProfil", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateProfil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-262811849 ^ -262813381), new object[] {
                        profil});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateProfilAsync(profilType profil) {
            this.updateProfilAsync(profil, null);
        }
        
        /// <remarks/>
        public void updateProfilAsync(profilType profil, object userState) {
            if ((this.updateProfilOperationCompleted == null)) {
                this.updateProfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateProfilOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-728938585 ^ -728940117), new object[] {
                        profil}, this.updateProfilOperationCompleted, userState);
        }
        
        private void OnupdateProfilOperationCompleted(object arg) {
            if ((this.updateProfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateProfilCompleted(this, new updateProfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addReklamacje", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addReklamacje([System.Xml.Serialization.XmlElementAttribute("reklamowanaPrzesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] reklamowanaPrzesylkaType[] reklamowanaPrzesylka, [System.Xml.Serialization.XmlElementAttribute("reklamacjaInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out reklamacjaInfoType[] reklamacjaInfo) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-584890096 ^ -584888520), new object[] {
                        reklamowanaPrzesylka});
            reklamacjaInfo = ((reklamacjaInfoType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void addReklamacjeAsync(reklamowanaPrzesylkaType[] reklamowanaPrzesylka) {
            this.addReklamacjeAsync(reklamowanaPrzesylka, null);
        }
        
        /// <remarks/>
        public void addReklamacjeAsync(reklamowanaPrzesylkaType[] reklamowanaPrzesylka, object userState) {
            if ((this.addReklamacjeOperationCompleted == null)) {
                this.addReklamacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReklamacjeOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1585061399 ^ 1585059903), new object[] {
                        reklamowanaPrzesylka}, this.addReklamacjeOperationCompleted, userState);
        }
        
        private void OnaddReklamacjeOperationCompleted(object arg) {
            if ((this.addReklamacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReklamacjeCompleted(this, new addReklamacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addZalacznikDoReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addZalacznikDoReklamacji([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string idReklamacja, [System.Xml.Serialization.XmlElementAttribute("zalacznik", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] zalacznikDoReklamacjiType[] zalacznik) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(75269695 ^ 75268217), new object[] {
                        idReklamacja,
                        zalacznik});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void addZalacznikDoReklamacjiAsync(string idReklamacja, zalacznikDoReklamacjiType[] zalacznik) {
            this.addZalacznikDoReklamacjiAsync(idReklamacja, zalacznik, null);
        }
        
        /// <remarks/>
        public void addZalacznikDoReklamacjiAsync(string idReklamacja, zalacznikDoReklamacjiType[] zalacznik, object userState) {
            if ((this.addZalacznikDoReklamacjiOperationCompleted == null)) {
                this.addZalacznikDoReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddZalacznikDoReklamacjiOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(732983502 ^ 732984968), new object[] {
                        idReklamacja,
                        zalacznik}, this.addZalacznikDoReklamacjiOperationCompleted, userState);
        }
        
        private void OnaddZalacznikDoReklamacjiOperationCompleted(object arg) {
            if ((this.addZalacznikDoReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addZalacznikDoReklamacjiCompleted(this, new addZalacznikDoReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getReklamacje", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reklamacja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public reklamacjaRozpatrzonaType[] getReklamacje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime dataRozpatrzenia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataRozpatrzeniaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string guidPrzesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dataZlozeniaType dataZlozenia) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(726778850 ^ 726779288), new object[] {
                        dataRozpatrzenia,
                        dataRozpatrzeniaSpecified,
                        guidPrzesylki,
                        dataZlozenia});
            return ((reklamacjaRozpatrzonaType[])(results[0]));
        }
        
        /// <remarks/>
        public void getReklamacjeAsync(System.DateTime dataRozpatrzenia, bool dataRozpatrzeniaSpecified, string guidPrzesylki, dataZlozeniaType dataZlozenia) {
            this.getReklamacjeAsync(dataRozpatrzenia, dataRozpatrzeniaSpecified, guidPrzesylki, dataZlozenia, null);
        }
        
        /// <remarks/>
        public void getReklamacjeAsync(System.DateTime dataRozpatrzenia, bool dataRozpatrzeniaSpecified, string guidPrzesylki, dataZlozeniaType dataZlozenia, object userState) {
            if ((this.getReklamacjeOperationCompleted == null)) {
                this.getReklamacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReklamacjeOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1372668543 ^ -275130206 ^ -1102537561), new object[] {
                        dataRozpatrzenia,
                        dataRozpatrzeniaSpecified,
                        guidPrzesylki,
                        dataZlozenia}, this.getReklamacjeOperationCompleted, userState);
        }
        
        private void OngetReklamacjeOperationCompleted(object arg) {
            if ((this.getReklamacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReklamacjeCompleted(this, new getReklamacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addOdwolanieDoReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addOdwolanieDoReklamacji([System.Xml.Serialization.XmlElementAttribute("reklamacja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] reklamowanaPrzesylkaType[] reklamacja, [System.Xml.Serialization.XmlElementAttribute("reklamacjaInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out reklamacjaInfoType[] reklamacjaInfo) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(528209127 << 1 ^ 1056419670), new object[] {
                        reklamacja});
            reklamacjaInfo = ((reklamacjaInfoType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void addOdwolanieDoReklamacjiAsync(reklamowanaPrzesylkaType[] reklamacja) {
            this.addOdwolanieDoReklamacjiAsync(reklamacja, null);
        }
        
        /// <remarks/>
        public void addOdwolanieDoReklamacjiAsync(reklamowanaPrzesylkaType[] reklamacja, object userState) {
            if ((this.addOdwolanieDoReklamacjiOperationCompleted == null)) {
                this.addOdwolanieDoReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddOdwolanieDoReklamacjiOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1527404115 ^ 1527402699), new object[] {
                        reklamacja}, this.addOdwolanieDoReklamacjiOperationCompleted, userState);
        }
        
        private void OnaddOdwolanieDoReklamacjiOperationCompleted(object arg) {
            if ((this.addOdwolanieDoReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addOdwolanieDoReklamacjiCompleted(this, new addOdwolanieDoReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/cancelReklamacja", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] cancelReklamacja([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idRelkamacja) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1549465603 ^ -1549467343), new object[] {
                        idRelkamacja});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void cancelReklamacjaAsync(int idRelkamacja) {
            this.cancelReklamacjaAsync(idRelkamacja, null);
        }
        
        /// <remarks/>
        public void cancelReklamacjaAsync(int idRelkamacja, object userState) {
            if ((this.cancelReklamacjaOperationCompleted == null)) {
                this.cancelReklamacjaOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelReklamacjaOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-322375078 ^ -322374506), new object[] {
                        idRelkamacja}, this.cancelReklamacjaOperationCompleted, userState);
        }
        
        private void OncancelReklamacjaOperationCompleted(object arg) {
            if ((this.cancelReklamacjaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelReklamacjaCompleted(this, new cancelReklamacjaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaPowodowReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("kategoriePowodowReklamacji", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kategoriePowodowReklamacjiType[] getListaPowodowReklamacji() {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1455261257 >> 4 ^ 90955412), new object[0]);
            return ((kategoriePowodowReklamacjiType[])(results[0]));
        }
        
        /// <remarks/>
        public void getListaPowodowReklamacjiAsync() {
            this.getListaPowodowReklamacjiAsync(null);
        }
        
        /// <remarks/>
        public void getListaPowodowReklamacjiAsync(object userState) {
            if ((this.getListaPowodowReklamacjiOperationCompleted == null)) {
                this.getListaPowodowReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaPowodowReklamacjiOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1091082304 ^ -1091083984), new object[0], this.getListaPowodowReklamacjiOperationCompleted, userState);
        }
        
        private void OngetListaPowodowReklamacjiOperationCompleted(object arg) {
            if ((this.getListaPowodowReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getListaPowodowReklamacjiCompleted(this, new getListaPowodowReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getZapowiedziFaktur", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("zapowiedzFakturyZipFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[][] getZapowiedziFaktur([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime data) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1905973843 ^ 1905974645), new object[] {
                        data});
            return ((byte[][])(results[0]));
        }
        
        /// <remarks/>
        public void getZapowiedziFakturAsync(System.DateTime data) {
            this.getZapowiedziFakturAsync(data, null);
        }
        
        /// <remarks/>
        public void getZapowiedziFakturAsync(System.DateTime data, object userState) {
            if ((this.getZapowiedziFakturOperationCompleted == null)) {
                this.getZapowiedziFakturOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetZapowiedziFakturOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1862843872 ^ -1862843130), new object[] {
                        data}, this.getZapowiedziFakturOperationCompleted, userState);
        }
        
        private void OngetZapowiedziFakturOperationCompleted(object arg) {
            if ((this.getZapowiedziFakturCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getZapowiedziFakturCompleted(this, new getZapowiedziFakturCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addRozbieznoscDoZapowiedziFaktur", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addRozbieznoscDoZapowiedziFaktur([System.Xml.Serialization.XmlElementAttribute("rozbieznosciZipFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")] byte[][] rozbieznosciZipFile) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1919524395 ^ -31735135 ^ 1938662436), new object[] {
                        rozbieznosciZipFile});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void addRozbieznoscDoZapowiedziFakturAsync(byte[][] rozbieznosciZipFile) {
            this.addRozbieznoscDoZapowiedziFakturAsync(rozbieznosciZipFile, null);
        }
        
        /// <remarks/>
        public void addRozbieznoscDoZapowiedziFakturAsync(byte[][] rozbieznosciZipFile, object userState) {
            if ((this.addRozbieznoscDoZapowiedziFakturOperationCompleted == null)) {
                this.addRozbieznoscDoZapowiedziFakturOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddRozbieznoscDoZapowiedziFakturOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1691784227 ^ 1691784051), new object[] {
                        rozbieznosciZipFile}, this.addRozbieznoscDoZapowiedziFakturOperationCompleted, userState);
        }
        
        private void OnaddRozbieznoscDoZapowiedziFakturOperationCompleted(object arg) {
            if ((this.addRozbieznoscDoZapowiedziFakturCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addRozbieznoscDoZapowiedziFakturCompleted(this, new addRozbieznoscDoZapowiedziFakturCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/zamowKuriera", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] zamowKuriera([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adresType miejsceOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adresType nadawca, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string oczekiwanaDataOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string oczekiwanaGodzinaOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string szacowanaIloscPrzeslek, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string szacowanaLacznaMasaPrzesylek, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string potwierdzenieZamowieniaEmail) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1316035632 ^ -1316035516), new object[] {
                        miejsceOdbioru,
                        nadawca,
                        oczekiwanaDataOdbioru,
                        oczekiwanaGodzinaOdbioru,
                        szacowanaIloscPrzeslek,
                        szacowanaLacznaMasaPrzesylek,
                        potwierdzenieZamowieniaEmail});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void zamowKurieraAsync(adresType miejsceOdbioru, adresType nadawca, string oczekiwanaDataOdbioru, string oczekiwanaGodzinaOdbioru, string szacowanaIloscPrzeslek, string szacowanaLacznaMasaPrzesylek, string potwierdzenieZamowieniaEmail) {
            this.zamowKurieraAsync(miejsceOdbioru, nadawca, oczekiwanaDataOdbioru, oczekiwanaGodzinaOdbioru, szacowanaIloscPrzeslek, szacowanaLacznaMasaPrzesylek, potwierdzenieZamowieniaEmail, null);
        }
        
        /// <remarks/>
        public void zamowKurieraAsync(adresType miejsceOdbioru, adresType nadawca, string oczekiwanaDataOdbioru, string oczekiwanaGodzinaOdbioru, string szacowanaIloscPrzeslek, string szacowanaLacznaMasaPrzesylek, string potwierdzenieZamowieniaEmail, object userState) {
            if ((this.zamowKurieraOperationCompleted == null)) {
                this.zamowKurieraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzamowKurieraOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1471020804 ^ -1471019160), new object[] {
                        miejsceOdbioru,
                        nadawca,
                        oczekiwanaDataOdbioru,
                        oczekiwanaGodzinaOdbioru,
                        szacowanaIloscPrzeslek,
                        szacowanaLacznaMasaPrzesylek,
                        potwierdzenieZamowieniaEmail}, this.zamowKurieraOperationCompleted, userState);
        }
        
        private void OnzamowKurieraOperationCompleted(object arg) {
            if ((this.zamowKurieraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zamowKurieraCompleted(this, new zamowKurieraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEZDO", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("adres", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType getEZDO([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEZDOPakiet, [System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out EZDOPrzesylkaType[] przesylka, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error, [System.Xml.Serialization.XmlAttributeAttribute()] out string numerKD, [System.Xml.Serialization.XmlAttributeAttribute()] out string numerEZDO) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(487569423 ^ 487571391), new object[] {
                        idEZDOPakiet});
            przesylka = ((EZDOPrzesylkaType[])(results[1]));
            error = ((errorType[])(results[2]));
            numerKD = ((string)(results[3]));
            numerEZDO = ((string)(results[4]));
            return ((adresType)(results[0]));
        }
        
        /// <remarks/>
        public void getEZDOAsync(int idEZDOPakiet) {
            this.getEZDOAsync(idEZDOPakiet, null);
        }
        
        /// <remarks/>
        public void getEZDOAsync(int idEZDOPakiet, object userState) {
            if ((this.getEZDOOperationCompleted == null)) {
                this.getEZDOOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEZDOOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1012234970 ^ 1281265443 ^ 1879831113), new object[] {
                        idEZDOPakiet}, this.getEZDOOperationCompleted, userState);
        }
        
        private void OngetEZDOOperationCompleted(object arg) {
            if ((this.getEZDOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEZDOCompleted(this, new getEZDOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEZDOList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EZDOPakiet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EZDOPakietType[] getEZDOList() {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(791823907 ^ 1833756739 ^ 1115597218), new object[0]);
            return ((EZDOPakietType[])(results[0]));
        }
        
        /// <remarks/>
        public void getEZDOListAsync() {
            this.getEZDOListAsync(null);
        }
        
        /// <remarks/>
        public void getEZDOListAsync(object userState) {
            if ((this.getEZDOListOperationCompleted == null)) {
                this.getEZDOListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEZDOListOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1527404115 ^ 1527402897), new object[0], this.getEZDOListOperationCompleted, userState);
        }
        
        private void OngetEZDOListOperationCompleted(object arg) {
            if ((this.getEZDOListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEZDOListCompleted(this, new getEZDOListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
