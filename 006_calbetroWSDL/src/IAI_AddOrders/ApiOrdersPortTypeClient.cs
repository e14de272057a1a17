using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace calbetro.WSDL.IAI_AddOrders
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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

        public responseType insert(requestType insert1)
        {
            return base.Channel.insert(insert1);
        }

        public System.Threading.Tasks.Task<responseType> insertAsync(requestType insert)
        {
            return base.Channel.insertAsync(insert);
        }
    }
}
