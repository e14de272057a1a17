using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Schema;

namespace calbetro.WSDL.SandboxDHL
{
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "getVersionResponse", WrapperNamespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1", IsWrapped = true)]
    public class getVersionResponse
    {
        [MessageBodyMember(Namespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string getVersionResult;
        public getVersionResponse()
        {
        }
        public getVersionResponse(string getVersionResult)
        {
            this.getVersionResult = getVersionResult;
        }
    }
}
