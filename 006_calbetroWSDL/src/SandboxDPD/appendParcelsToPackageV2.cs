/*
 * Defines the request message for appending parcels to an existing package: a wrapped message
 * contract whose body carries the parcel data first and the authentication data second, each
 * written as an unqualified element inside the wrapper.
 */
namespace calbetro.WSDL.SandboxDPD {
    using System.Xml.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="appendParcelsToPackageV2", WrapperNamespace="http://dpdservices.dpd.com.pl/", IsWrapped=true)]
    public class appendParcelsToPackageV2 {
        
        /// <summary>
        /// Order fixes the sequence of body elements inside the wrapper, so swapping the Order
        /// values here and on authDataV1 changes the element order that is sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dpdservices.dpd.com.pl/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelsAppendV2 parcelsAppend;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dpdservices.dpd.com.pl/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public authDataV1 authDataV1;
        
        public appendParcelsToPackageV2() {
        }
        
        /// <summary>
        /// Only stores both references and checks neither, so a null argument leaves that body
        /// member null.
        /// </summary>
        public appendParcelsToPackageV2(parcelsAppendV2 parcelsAppend, authDataV1 authDataV1) {
            this.parcelsAppend = parcelsAppend;
            this.authDataV1 = authDataV1;
        }
    }
}
