using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD
{
    [MessageContract(WrapperName = "generatePackagesNumbersV6", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class generatePackagesNumbersV6
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("packages", Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        public packageOpenUMLFeV5[] openUMLFeV5;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
        public pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 2)]
        public string langCode;

        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 3)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public authDataV1 authDataV1;

        public generatePackagesNumbersV6()
        {
        }

        public generatePackagesNumbersV6(packageOpenUMLFeV5[] openUMLFeV5, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, string langCode, authDataV1 authDataV1)
        {
            this.openUMLFeV5 = openUMLFeV5;
            this.pkgNumsGenerationPolicyV1 = pkgNumsGenerationPolicyV1;
            this.langCode = langCode;
            this.authDataV1 = authDataV1;
        }
    }
}
