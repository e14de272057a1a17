namespace calbetro.WSDL.labs {
    
    
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getWplatyCKPOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaZgodEZwrotowOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStatusZgodyNaEZwrotOperationCompleted;
        
        private System.Threading.SendOrPostCallback wyslijLinkaOStatusieEZwrotuOperationCompleted;
        
        private System.Threading.SendOrPostCallback isObszarMiastoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setJednostkaOrganizacyjnaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJednostkaOrganizacyjnaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrintForParcelOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopEZwrotyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLibrariesForLegalDepositsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeContentShortOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeContentFullOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAktywnaKartaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUrzedyNadaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUrzedyWydajaceEPrzesylkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadIWDContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback downloadIWDContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback changePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPasswordExpiredDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback helloOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddresLabelByGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback orderEasyReturnSolutionLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlacowkaPocztowaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParcelContentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createParcelContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateParcelContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteParcelContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback createReturnDocumentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateReturnDocumentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteReturnDocumentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReturnDocumentsProfileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createChecklistTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateChecklistTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteChecklistTemplateOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ElektronicznyNadawca() {
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event createProfilCompletedEventHandler createProfilCompleted;
        
        /// <remarks/>
        public event updateProfilCompletedEventHandler updateProfilCompleted;
        
        /// <remarks/>
        public event addReklamacjeCompletedEventHandler addReklamacjeCompleted;
        
        /// <remarks/>
        public event addZalacznikDoReklamacjiCompletedEventHandler addZalacznikDoReklamacjiCompleted;
        
        /// <remarks/>
        public event getReklamacjeCompletedEventHandler getReklamacjeCompleted;
        
        /// <remarks/>
        public event addOdwolanieDoReklamacjiCompletedEventHandler addOdwolanieDoReklamacjiCompleted;
        
        /// <remarks/>
        public event cancelReklamacjaCompletedEventHandler cancelReklamacjaCompleted;
        
        /// <remarks/>
        public event getListaPowodowReklamacjiCompletedEventHandler getListaPowodowReklamacjiCompleted;
        
        /// <remarks/>
        public event getZapowiedziFakturCompletedEventHandler getZapowiedziFakturCompleted;
        
        /// <remarks/>
        public event addRozbieznoscDoZapowiedziFakturCompletedEventHandler addRozbieznoscDoZapowiedziFakturCompleted;
        
        /// <remarks/>
        public event zamowKurieraCompletedEventHandler zamowKurieraCompleted;
        
        /// <remarks/>
        public event getEZDOCompletedEventHandler getEZDOCompleted;
        
        /// <remarks/>
        public event getEZDOListCompletedEventHandler getEZDOListCompleted;
        
        /// <remarks/>
        public event getWplatyCKPCompletedEventHandler getWplatyCKPCompleted;
        
        /// <remarks/>
        public event updateShopEZwrotyCompletedEventHandler updateShopEZwrotyCompleted;
        
        /// <remarks/>
        public event getListaZgodEZwrotowCompletedEventHandler getListaZgodEZwrotowCompleted;
        
        /// <remarks/>
        public event setStatusZgodyNaEZwrotCompletedEventHandler setStatusZgodyNaEZwrotCompleted;
        
        /// <remarks/>
        public event wyslijLinkaOStatusieEZwrotuCompletedEventHandler wyslijLinkaOStatusieEZwrotuCompleted;
        
        /// <remarks/>
        public event isObszarMiastoCompletedEventHandler isObszarMiastoCompleted;
        
        /// <remarks/>
        public event setJednostkaOrganizacyjnaCompletedEventHandler setJednostkaOrganizacyjnaCompleted;
        
        /// <remarks/>
        public event getJednostkaOrganizacyjnaCompletedEventHandler getJednostkaOrganizacyjnaCompleted;
        
        /// <remarks/>
        public event getPrintForParcelCompletedEventHandler getPrintForParcelCompleted;
        
        /// <remarks/>
        public event createShopEZwrotyCompletedEventHandler createShopEZwrotyCompleted;
        
        /// <remarks/>
        public event deleteShopEZwrotyCompletedEventHandler deleteShopEZwrotyCompleted;
        
        /// <remarks/>
        public event getShopEZwrotyListCompletedEventHandler getShopEZwrotyListCompleted;
        
        /// <remarks/>
        public event getLibrariesForLegalDepositsCompletedEventHandler getLibrariesForLegalDepositsCompleted;
        
        /// <remarks/>
        public event getEnvelopeStatusCompletedEventHandler getEnvelopeStatusCompleted;
        
        /// <remarks/>
        public event getEnvelopeListCompletedEventHandler getEnvelopeListCompleted;
        
        /// <remarks/>
        public event getEnvelopeContentShortCompletedEventHandler getEnvelopeContentShortCompleted;
        
        /// <remarks/>
        public event getEnvelopeContentFullCompletedEventHandler getEnvelopeContentFullCompleted;
        
        /// <remarks/>
        public event getKartyCompletedEventHandler getKartyCompleted;
        
        /// <remarks/>
        public event setAktywnaKartaCompletedEventHandler setAktywnaKartaCompleted;
        
        /// <remarks/>
        public event getUrzedyNadaniaCompletedEventHandler getUrzedyNadaniaCompleted;
        
        /// <remarks/>
        public event getUrzedyWydajaceEPrzesylkiCompletedEventHandler getUrzedyWydajaceEPrzesylkiCompleted;
        
        /// <remarks/>
        public event uploadIWDContentCompletedEventHandler uploadIWDContentCompleted;
        
        /// <remarks/>
        public event downloadIWDContentCompletedEventHandler downloadIWDContentCompleted;
        
        /// <remarks/>
        public event changePasswordCompletedEventHandler changePasswordCompleted;
        
        /// <remarks/>
        public event getPasswordExpiredDateCompletedEventHandler getPasswordExpiredDateCompleted;
        
        /// <remarks/>
        public event helloCompletedEventHandler helloCompleted;
        
        /// <remarks/>
        public event getAddresLabelByGuidCompletedEventHandler getAddresLabelByGuidCompleted;
        
        /// <remarks/>
        public event orderEasyReturnSolutionLabelCompletedEventHandler orderEasyReturnSolutionLabelCompleted;
        
        /// <remarks/>
        public event getPlacowkaPocztowaCompletedEventHandler getPlacowkaPocztowaCompleted;
        
        /// <remarks/>
        public event getParcelContentListCompletedEventHandler getParcelContentListCompleted;
        
        /// <remarks/>
        public event createParcelContentCompletedEventHandler createParcelContentCompleted;
        
        /// <remarks/>
        public event updateParcelContentCompletedEventHandler updateParcelContentCompleted;
        
        /// <remarks/>
        public event deleteParcelContentCompletedEventHandler deleteParcelContentCompleted;
        
        /// <remarks/>
        public event createReturnDocumentsProfileCompletedEventHandler createReturnDocumentsProfileCompleted;
        
        /// <remarks/>
        public event updateReturnDocumentsProfileCompletedEventHandler updateReturnDocumentsProfileCompleted;
        
        /// <remarks/>
        public event deleteReturnDocumentsProfileCompletedEventHandler deleteReturnDocumentsProfileCompleted;
        
        /// <remarks/>
        public event getReturnDocumentsProfileListCompletedEventHandler getReturnDocumentsProfileListCompleted;
        
        /// <remarks/>
        public event createChecklistTemplateCompletedEventHandler createChecklistTemplateCompleted;
        
        /// <remarks/>
        public event updateChecklistTemplateCompletedEventHandler updateChecklistTemplateCompleted;
        
        /// <remarks/>
        public event deleteChecklistTemplateCompletedEventHandler deleteChecklistTemplateCompleted;
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void createProfilCompletedEventHandler(object sender, createProfilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createProfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createProfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void updateProfilCompletedEventHandler(object sender, updateProfilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class updateProfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateProfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void addReklamacjeCompletedEventHandler(object sender, addReklamacjeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addReklamacjeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal addReklamacjeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public reklamacjaInfoType[] reklamacjaInfo {
            get {
                this.RaiseExceptionIfNecessary();
                return ((reklamacjaInfoType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void addZalacznikDoReklamacjiCompletedEventHandler(object sender, addZalacznikDoReklamacjiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addZalacznikDoReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal addZalacznikDoReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getReklamacjeCompletedEventHandler(object sender, getReklamacjeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getReklamacjeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getReklamacjeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public reklamacjaRozpatrzonaType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((reklamacjaRozpatrzonaType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void addOdwolanieDoReklamacjiCompletedEventHandler(object sender, addOdwolanieDoReklamacjiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addOdwolanieDoReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal addOdwolanieDoReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public reklamacjaInfoType[] reklamacjaInfo {
            get {
                this.RaiseExceptionIfNecessary();
                return ((reklamacjaInfoType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void cancelReklamacjaCompletedEventHandler(object sender, cancelReklamacjaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class cancelReklamacjaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal cancelReklamacjaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getListaPowodowReklamacjiCompletedEventHandler(object sender, getListaPowodowReklamacjiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getListaPowodowReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getListaPowodowReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public kategoriePowodowReklamacjiType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((kategoriePowodowReklamacjiType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getZapowiedziFakturCompletedEventHandler(object sender, getZapowiedziFakturCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getZapowiedziFakturCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getZapowiedziFakturCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[][] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[][])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void addRozbieznoscDoZapowiedziFakturCompletedEventHandler(object sender, addRozbieznoscDoZapowiedziFakturCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addRozbieznoscDoZapowiedziFakturCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal addRozbieznoscDoZapowiedziFakturCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void zamowKurieraCompletedEventHandler(object sender, zamowKurieraCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class zamowKurieraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal zamowKurieraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getEZDOCompletedEventHandler(object sender, getEZDOCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getEZDOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getEZDOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public adresType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((adresType)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public EZDOPrzesylkaType[] przesylka {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EZDOPrzesylkaType[])(this.results[1]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[2]));
            }
        }
        
        /// <remarks/>
        public string numerKD {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public string numerEZDO {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[4]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getEZDOListCompletedEventHandler(object sender, getEZDOListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getEZDOListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getEZDOListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public EZDOPakietType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EZDOPakietType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getWplatyCKPCompletedEventHandler(object sender, getWplatyCKPCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getWplatyCKPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getWplatyCKPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public wplataCKPType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wplataCKPType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void updateShopEZwrotyCompletedEventHandler(object sender, updateShopEZwrotyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class updateShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getListaZgodEZwrotowCompletedEventHandler(object sender, getListaZgodEZwrotowCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getListaZgodEZwrotowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getListaZgodEZwrotowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public oczekujeNaZgodeEZwrotType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((oczekujeNaZgodeEZwrotType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void setStatusZgodyNaEZwrotCompletedEventHandler(object sender, setStatusZgodyNaEZwrotCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setStatusZgodyNaEZwrotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setStatusZgodyNaEZwrotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void wyslijLinkaOStatusieEZwrotuCompletedEventHandler(object sender, wyslijLinkaOStatusieEZwrotuCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wyslijLinkaOStatusieEZwrotuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal wyslijLinkaOStatusieEZwrotuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void isObszarMiastoCompletedEventHandler(object sender, isObszarMiastoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class isObszarMiastoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal isObszarMiastoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public obszarAdresowyResponseType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((obszarAdresowyResponseType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void setJednostkaOrganizacyjnaCompletedEventHandler(object sender, setJednostkaOrganizacyjnaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setJednostkaOrganizacyjnaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setJednostkaOrganizacyjnaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna {
            get {
                this.RaiseExceptionIfNecessary();
                return ((jednostkaOrganizacyjnaType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getJednostkaOrganizacyjnaCompletedEventHandler(object sender, getJednostkaOrganizacyjnaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getJednostkaOrganizacyjnaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getJednostkaOrganizacyjnaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public jednostkaOrganizacyjnaType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((jednostkaOrganizacyjnaType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getPrintForParcelCompletedEventHandler(object sender, getPrintForParcelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPrintForParcelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getPrintForParcelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PrintResultType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PrintResultType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void createShopEZwrotyCompletedEventHandler(object sender, createShopEZwrotyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int idShop {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool idShopSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void deleteShopEZwrotyCompletedEventHandler(object sender, deleteShopEZwrotyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getShopEZwrotyListCompletedEventHandler(object sender, getShopEZwrotyListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getShopEZwrotyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getShopEZwrotyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public shopEZwrotyInfoType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((shopEZwrotyInfoType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getLibrariesForLegalDepositsCompletedEventHandler(object sender, getLibrariesForLegalDepositsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getLibrariesForLegalDepositsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getLibrariesForLegalDepositsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public LibraryForLegalDepositType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LibraryForLegalDepositType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getEnvelopeStatusCompletedEventHandler(object sender, getEnvelopeStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getEnvelopeStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getEnvelopeStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public envelopeStatusType envelopeStatus {
            get {
                this.RaiseExceptionIfNecessary();
                return ((envelopeStatusType)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool envelopeStatusSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getEnvelopeListCompletedEventHandler(object sender, getEnvelopeListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getEnvelopeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getEnvelopeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public envelopeInfoType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((envelopeInfoType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getEnvelopeContentShortCompletedEventHandler(object sender, getEnvelopeContentShortCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getEnvelopeContentShortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getEnvelopeContentShortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public przesylkaShortType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((przesylkaShortType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getEnvelopeContentFullCompletedEventHandler(object sender, getEnvelopeContentFullCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getEnvelopeContentFullCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getEnvelopeContentFullCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public przesylkaFullType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((przesylkaFullType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getKartyCompletedEventHandler(object sender, getKartyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getKartyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getKartyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public kartaType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((kartaType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void setAktywnaKartaCompletedEventHandler(object sender, setAktywnaKartaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setAktywnaKartaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setAktywnaKartaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getUrzedyNadaniaCompletedEventHandler(object sender, getUrzedyNadaniaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUrzedyNadaniaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUrzedyNadaniaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public urzadNadaniaFullType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((urzadNadaniaFullType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getUrzedyWydajaceEPrzesylkiCompletedEventHandler(object sender, getUrzedyWydajaceEPrzesylkiCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUrzedyWydajaceEPrzesylkiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUrzedyWydajaceEPrzesylkiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public urzadWydaniaEPrzesylkiType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((urzadWydaniaEPrzesylkiType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void uploadIWDContentCompletedEventHandler(object sender, uploadIWDContentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class uploadIWDContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadIWDContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int idEnvelope {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool idEnvelopeSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public envelopeStatusType envelopeStatus {
            get {
                this.RaiseExceptionIfNecessary();
                return ((envelopeStatusType)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public bool envelopeStatusSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[4]));
            }
        }
        
        /// <remarks/>
        public string envelopeFilename {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[5]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void downloadIWDContentCompletedEventHandler(object sender, downloadIWDContentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class downloadIWDContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal downloadIWDContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void changePasswordCompletedEventHandler(object sender, changePasswordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class changePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal changePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getPasswordExpiredDateCompletedEventHandler(object sender, getPasswordExpiredDateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPasswordExpiredDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getPasswordExpiredDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void helloCompletedEventHandler(object sender, helloCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class helloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal helloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getAddresLabelByGuidCompletedEventHandler(object sender, getAddresLabelByGuidCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAddresLabelByGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getAddresLabelByGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public addressLabelContent[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((addressLabelContent[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void orderEasyReturnSolutionLabelCompletedEventHandler(object sender, orderEasyReturnSolutionLabelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class orderEasyReturnSolutionLabelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal orderEasyReturnSolutionLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getPlacowkaPocztowaCompletedEventHandler(object sender, getPlacowkaPocztowaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPlacowkaPocztowaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getPlacowkaPocztowaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public placowkaPocztowaType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((placowkaPocztowaType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getParcelContentListCompletedEventHandler(object sender, getParcelContentListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getParcelContentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getParcelContentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public parcelContentType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((parcelContentType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void createParcelContentCompletedEventHandler(object sender, createParcelContentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createParcelContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createParcelContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public parcelContentType[] parcelContent {
            get {
                this.RaiseExceptionIfNecessary();
                return ((parcelContentType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void updateParcelContentCompletedEventHandler(object sender, updateParcelContentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class updateParcelContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateParcelContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void deleteParcelContentCompletedEventHandler(object sender, deleteParcelContentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteParcelContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteParcelContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void createReturnDocumentsProfileCompletedEventHandler(object sender, createReturnDocumentsProfileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createReturnDocumentsProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createReturnDocumentsProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int idProfile {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public bool idProfileSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[3]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void updateReturnDocumentsProfileCompletedEventHandler(object sender, updateReturnDocumentsProfileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class updateReturnDocumentsProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateReturnDocumentsProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int idProfile {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public bool idProfileSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[3]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void deleteReturnDocumentsProfileCompletedEventHandler(object sender, deleteReturnDocumentsProfileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteReturnDocumentsProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteReturnDocumentsProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int idProfile {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getReturnDocumentsProfileListCompletedEventHandler(object sender, getReturnDocumentsProfileListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getReturnDocumentsProfileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getReturnDocumentsProfileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public returnDocumentProfileType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((returnDocumentProfileType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void createChecklistTemplateCompletedEventHandler(object sender, createChecklistTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createChecklistTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createChecklistTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public checklistTemplateType[] checklistTemplate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((checklistTemplateType[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void updateChecklistTemplateCompletedEventHandler(object sender, updateChecklistTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class updateChecklistTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateChecklistTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void deleteChecklistTemplateCompletedEventHandler(object sender, deleteChecklistTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteChecklistTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteChecklistTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
}
