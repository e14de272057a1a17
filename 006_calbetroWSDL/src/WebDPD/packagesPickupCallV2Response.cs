using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD;

[DebuggerStepThrough]
[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[MessageContract(WrapperName = "packagesPickupCallV2Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class packagesPickupCallV2Response
{
    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
    public packagesPickupCallResponseV2 @return;

    public packagesPickupCallV2Response()
    {
    }

    public packagesPickupCallV2Response(packagesPickupCallResponseV2 @return)
    {
        this.@return = @return;
    }
}
