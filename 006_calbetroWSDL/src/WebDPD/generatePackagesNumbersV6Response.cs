using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD
{
    [MessageContract(WrapperName = "generatePackagesNumbersV6Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class generatePackagesNumbersV6Response
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        public packagesGenerationResponseV2 @return;

        public generatePackagesNumbersV6Response()
        {
        }

        public generatePackagesNumbersV6Response(packagesGenerationResponseV2 @return)
        {
            this.@return = @return;
        }
    }
}
