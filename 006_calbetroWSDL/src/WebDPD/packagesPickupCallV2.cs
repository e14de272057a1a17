using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD;

[DebuggerStepThrough]
[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[MessageContract(WrapperName = "packagesPickupCallV2", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class packagesPickupCallV2
{
    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
    public dpdPickupCallParamsV2 dpdPickupParamsV2;

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
    public authDataV1 authDataV1;

    public packagesPickupCallV2()
    {
    }

    public packagesPickupCallV2(dpdPickupCallParamsV2 dpdPickupParamsV2, authDataV1 authDataV1)
    {
        this.dpdPickupParamsV2 = dpdPickupParamsV2;
        this.authDataV1 = authDataV1;
    }
}
