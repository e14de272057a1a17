using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using RuntimeSupport;
namespace calbetro.WSDL.SandboxDPD
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "generateShipmentV1", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class generateShipmentV1
    {
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("packages", Form = XmlSchemaForm.Unqualified)]
        public packageOpenUMLFeV10[] openUMLFeV10;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
        public pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 2)]
        public string langCode;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 3)]
        public outputDocFormatDSPEnumV1 outputDocFormatV1;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 4)]
        public outputDocPageFormatDSPEnumV1 outputDocPageFormatV1;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 5)]
        public outputLabelTypeEnumV1 outputLabelType;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 6)]
        public string labelVariant;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 7)]
        public authDataV1 authDataV1;

        public generateShipmentV1()
            : base()
        {
            RuntimeInitializer.Initialize();
        }

        public generateShipmentV1(packageOpenUMLFeV10[] openUMLFeV10, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, string langCode, outputDocFormatDSPEnumV1 outputDocFormatV1, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, outputLabelTypeEnumV1 outputLabelType, string labelVariant, authDataV1 authDataV1)
            : base()
        {
            RuntimeInitializer.Initialize();
            this.openUMLFeV10 = openUMLFeV10;
            this.pkgNumsGenerationPolicyV1 = pkgNumsGenerationPolicyV1;
            this.langCode = langCode;
            this.outputDocFormatV1 = outputDocFormatV1;
            this.outputDocPageFormatV1 = outputDocPageFormatV1;
            this.outputLabelType = outputLabelType;
            this.labelVariant = labelVariant;
            this.authDataV1 = authDataV1;
        }
    }
}
