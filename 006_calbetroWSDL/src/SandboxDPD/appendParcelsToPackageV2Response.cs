/*
 * Holds the reply to the parcel-append request: a wrapped message contract with one body member
 * that carries the result object.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="appendParcelsToPackageV2Response", WrapperNamespace="http://dpdservices.dpd.com.pl/", IsWrapped=true)]
    public class appendParcelsToPackageV2Response {
        
        /// <summary>
        /// The @ prefix lets the C# keyword serve as the member name, so the body element read from
        /// the reply is named return, and it is unqualified because of the Form setting.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dpdservices.dpd.com.pl/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelsAppendResponseV1 @return;
        
        public appendParcelsToPackageV2Response() {
        }
        
        public appendParcelsToPackageV2Response(parcelsAppendResponseV1 @return) {
            this.@return = @return;
        }
    }
}
