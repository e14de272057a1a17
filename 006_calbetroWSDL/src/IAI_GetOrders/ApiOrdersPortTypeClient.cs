namespace calbetro.WSDL.IAI_GetOrders {
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ApiOrdersPortTypeClient : System.ServiceModel.ClientBase<ApiOrdersPortType>, ApiOrdersPortType
    {
        
        public ApiOrdersPortTypeClient()
        {
        }
        
        public ApiOrdersPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ApiOrdersPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ApiOrdersPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ApiOrdersPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public responseType get(requestType get1)
        {
            return base.Channel.get(get1);
        }
        
        public System.Threading.Tasks.Task<responseType> getAsync(requestType get)
        {
            return base.Channel.getAsync(get);
        }
    }
}
