namespace calbetro.WSDL.SoteAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class doLoginResponse : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string hashField;
        
        public string hash
        {
            get
            {
                return this.hashField;
            }
            set
            {
                this.hashField = value;
                this.RaisePropertyChanged("hash");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class stWebApiBackendPortTypeClient : System.ServiceModel.ClientBase<SoteAPI.stWebApiBackendPortType>, SoteAPI.stWebApiBackendPortType
    {
        public stWebApiBackendPortTypeClient()
        {
        }

        public stWebApiBackendPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public stWebApiBackendPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public stWebApiBackendPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public stWebApiBackendPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SoteAPI.doLoginResponse doLogin(SoteAPI.doLogin doLogin1)
        {
            return base.Channel.doLogin(doLogin1);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Threading.Tasks.Task<SoteAPI.doLoginResponse> doLoginAsync(SoteAPI.doLogin doLogin)
        {
            return base.Channel.doLoginAsync(doLogin);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SoteAPI.noopResponse noop(SoteAPI.noop noop1)
        {
            return base.Channel.noop(noop1);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Threading.Tasks.Task<SoteAPI.noopResponse> noopAsync(SoteAPI.noop noop)
        {
            return base.Channel.noopAsync(noop);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SoteAPI.testResponse test(SoteAPI.test test1)
        {
            return base.Channel.test(test1);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Threading.Tasks.Task<SoteAPI.testResponse> testAsync(SoteAPI.test test)
        {
            return base.Channel.testAsync(test);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SoteAPI.getVersionResponse getVersion(SoteAPI.getVersion getVersion1)
        {
            return base.Channel.getVersion(getVersion1);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Threading.Tasks.Task<SoteAPI.getVersionResponse> getVersionAsync(SoteAPI.getVersion getVersion)
        {
            return base.Channel.getVersionAsync(getVersion);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SoteAPI.clearCacheResponse clearCache(SoteAPI.clearCache clearCache1)
        {
            return base.Channel.clearCache(clearCache1);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Threading.Tasks.Task<SoteAPI.clearCacheResponse> clearCacheAsync(SoteAPI.clearCache clearCache)
        {
            return base.Channel.clearCacheAsync(clearCache);
        }
    }
}
