using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace calbetro.WSDL.SandboxDHL
{
    [MessageContract(WrapperName = "getVersion", WrapperNamespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class getVersionRequest
    {
        public getVersionRequest()
        {
        }
    }
}
