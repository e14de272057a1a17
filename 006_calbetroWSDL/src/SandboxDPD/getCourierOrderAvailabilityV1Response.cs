/*
 * Carries the reply to the courier order availability query: a wrapped message contract whose only
 * body member holds the result object.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCourierOrderAvailabilityV1Response", WrapperNamespace="http://dpdservices.dpd.com.pl/", IsWrapped=true)]
    public class getCourierOrderAvailabilityV1Response {
        
        /// <summary>
        /// The @ prefix escapes the keyword, giving a body element named return with no namespace,
        /// because of the Unqualified form.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dpdservices.dpd.com.pl/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getCourierOrderAvailabilityResponseV1 @return;
        
        public getCourierOrderAvailabilityV1Response() {
        }
        
        public getCourierOrderAvailabilityV1Response(getCourierOrderAvailabilityResponseV1 @return) {
            this.@return = @return;
        }
    }
}
