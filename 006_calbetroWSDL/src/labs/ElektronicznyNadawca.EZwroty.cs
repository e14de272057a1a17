/*
 * Client-side proxy calls for the return-shipment, shop, consent, payment, organisational-unit,
 * print and library operations of a SOAP service, each sent as a document/literal wrapped request.
 * Every operation comes as a blocking method plus two async overloads. The blocking method passes
 * its arguments in declaration order to Invoke and casts the returned object array back into its
 * return value and out/ref values. The async pair starts the same call through InvokeAsync,
 * handing it a SendOrPostCallback that is created once per operation and kept in a field. When the
 * call finishes, that callback turns the framework's InvokeCompletedEventArgs into
 * operation-specific args and raises the matching Completed event if one is attached.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace calbetro.WSDL.labs
{
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// Items and ItemsElementName form an XmlChoiceIdentifier pair: ItemsElementName[i] says
        /// whether Items[i] is written as numerNadania (a string) or as startDate or stopDate (a
        /// DateTime sent as an xsd:date, so only the date part goes out). The two arrays are
        /// matched by index, so they have to line up entry for entry. ItemsElementName is marked
        /// XmlIgnore, so it picks names but is never sent as an element itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getWplatyCKP", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wplaty", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wplataCKPType[] getWplatyCKP([System.Xml.Serialization.XmlElementAttribute("numerNadania", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [System.Xml.Serialization.XmlElementAttribute("startDate", typeof(System.DateTime), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
            [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
            [System.Xml.Serialization.XmlElementAttribute("stopDate", typeof(System.DateTime), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
            object[] Items, [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            ItemsChoiceType[] ItemsElementName, [System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            out errorType[] error)
        {
            // Invoke looks up this proxy method by the name given first and reads its SOAP
            // attributes, so that name has to identify this method. The call blocks until the
            // response is parsed. A SOAP fault from the service comes back as a SoapException, not
            // as an entry in error.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1372668543 ^ -275130206 ^ -1102537471), new object[] {
                    Items,
                    ItemsElementName});
            // Invoke puts the return value at index 0 and the out parameters after it in
            // declaration order, so error is index 1.
            error = ((errorType[])(results[1]));
            return ((wplataCKPType[])(results[0]));
        }

        /// <summary>
        /// Same as the three-argument overload with a null userState, which leaves nothing to tell
        /// overlapping calls apart by in the completed event or in CancelAsync.
        /// </summary>
        public void getWplatyCKPAsync(object[] Items, ItemsChoiceType[] ItemsElementName)
        {
            this.getWplatyCKPAsync(Items, ItemsElementName, null);
        }

        public void getWplatyCKPAsync(object[] Items, ItemsChoiceType[] ItemsElementName, object userState)
        {
            // The callback delegate is built on the first async call only and reused after that.
            // Every getWplatyCKP async call on this instance goes through the same handler.
            if ((this.getWplatyCKPOperationCompleted == null))
            {
                this.getWplatyCKPOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWplatyCKPOperationCompleted);
            }
            // InvokeAsync returns at once. The response, or the exception, reaches
            // OngetWplatyCKPOperationCompleted later through the callback. userState is passed
            // along unchanged so the handler can match the result to this request.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(728938585)) ^ -728940421), new object[] {
                    Items,
                    ItemsElementName}, this.getWplatyCKPOperationCompleted, userState);
        }

        private void OngetWplatyCKPOperationCompleted(object arg)
        {
            // With no handler attached to getWplatyCKPCompleted, the finished call's result and any error are dropped
            // without notice.
            if ((this.getWplatyCKPCompleted != null))
            {
                // arg is always the InvokeCompletedEventArgs that InvokeAsync produced. Its
                // Results array has the same layout as the blocking call's results (wplaty at 0,
                // error at 1). Error, Cancelled and UserState are copied over unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWplatyCKPCompleted(this, new getWplatyCKPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The response of updateShopEZwroty holds only an error list, so results[0] is all there
        /// is to return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateShopEZwroty", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            shopEZwrotyType shop)
        {
            // Only shop is sent. The name passed first still has to identify this method for
            // Invoke to find its SOAP attributes.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1408646238)) ^ 1408646054), new object[] {
                    shop});
            return ((errorType[])(results[0]));
        }

        public void updateShopEZwrotyAsync(shopEZwrotyType shop)
        {
            this.updateShopEZwrotyAsync(shop, null);
        }

        /// <summary>
        /// Builds the shared callback on first use and then starts the update without waiting. The
        /// error list arrives only through updateShopEZwrotyCompleted.
        /// </summary>
        public void updateShopEZwrotyAsync(shopEZwrotyType shop, object userState)
        {
            if ((this.updateShopEZwrotyOperationCompleted == null))
            {
                this.updateShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateShopEZwrotyOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-249781767 >> 1 ^ -124889340), new object[] {
                    shop}, this.updateShopEZwrotyOperationCompleted, userState);
        }

        private void OnupdateShopEZwrotyOperationCompleted(object arg)
        {
            // Without a updateShopEZwrotyCompleted handler, the errors returned by updateShopEZwroty are never seen.
            if ((this.updateShopEZwrotyCompleted != null))
            {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. The errors are at index 0 of invokeArgs.Results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateShopEZwrotyCompleted(this, new updateShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// statusSpecified and idShopSpecified are XmlIgnore flags that follow the XmlSerializer
        /// Specified pattern. When one is false, its status or idShop element is left out of the
        /// request whatever its value. For example, idShop 0 with idShopSpecified false sends no
        /// idShop element, while idShop 0 with idShopSpecified true sends an idShop of 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaZgodEZwrotow", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("lista", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public oczekujeNaZgodeEZwrotType[] getListaZgodEZwrotow([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            statusZgodyEZwrotNameType status, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            bool statusSpecified, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            int idShop, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            bool idShopSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            out errorType[] error)
        {
            // Invoke maps this array to the method's parameters by position, so the Specified
            // flags have to stay right after the value they control. Leaving out or reordering an
            // entry shifts every later value onto the wrong parameter.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1546169495 + 37922565) ^ -1508248976), new object[] {
                    status,
                    statusSpecified,
                    idShop,
                    idShopSpecified});
            // lista is at index 0 as the return value and error follows at index 1.
            error = ((errorType[])(results[1]));
            return ((oczekujeNaZgodeEZwrotType[])(results[0]));
        }

        public void getListaZgodEZwrotowAsync(statusZgodyEZwrotNameType status, bool statusSpecified, int idShop, bool idShopSpecified)
        {
            this.getListaZgodEZwrotowAsync(status, statusSpecified, idShop, idShopSpecified, null);
        }

        /// <summary>
        /// The async form takes the same four values, in the same order and with the same Specified
        /// rules. The consent list and errors are delivered only to getListaZgodEZwrotowCompleted.
        /// </summary>
        public void getListaZgodEZwrotowAsync(statusZgodyEZwrotNameType status, bool statusSpecified, int idShop, bool idShopSpecified, object userState)
        {
            if ((this.getListaZgodEZwrotowOperationCompleted == null))
            {
                this.getListaZgodEZwrotowOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaZgodEZwrotowOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(679327106 + 1545492899) ^ -2070149317), new object[] {
                    status,
                    statusSpecified,
                    idShop,
                    idShopSpecified}, this.getListaZgodEZwrotowOperationCompleted, userState);
        }

        private void OngetListaZgodEZwrotowOperationCompleted(object arg)
        {
            // Without a getListaZgodEZwrotowCompleted handler, the consent list fetched asynchronously is discarded.
            if ((this.getListaZgodEZwrotowCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getListaZgodEZwrotowCompleted(this, new getListaZgodEZwrotowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each entry of statusZgody is written as its own repeated statusZgody element inside the
        /// wrapper, in array order. The response carries only an error list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setStatusZgodyNaEZwrot", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setStatusZgodyNaEZwrot([System.Xml.Serialization.XmlElementAttribute("statusZgody", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            statusZgodyEZwrotType[] statusZgody)
        {
            // The whole array is one parameter, so it goes to Invoke as a single element of the
            // argument array, not spread out.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1239792342 - -118221326) ^ 1358015662), new object[] {
                    statusZgody});
            return ((errorType[])(results[0]));
        }

        public void setStatusZgodyNaEZwrotAsync(statusZgodyEZwrotType[] statusZgody)
        {
            this.setStatusZgodyNaEZwrotAsync(statusZgody, null);
        }

        public void setStatusZgodyNaEZwrotAsync(statusZgodyEZwrotType[] statusZgody, object userState)
        {
            // As in the other operations, the delegate is created once and cached, so repeated
            // async status updates share one completion handler.
            if ((this.setStatusZgodyNaEZwrotOperationCompleted == null))
            {
                this.setStatusZgodyNaEZwrotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStatusZgodyNaEZwrotOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2074372386 << 3 ^ -584892070), new object[] {
                    statusZgody}, this.setStatusZgodyNaEZwrotOperationCompleted, userState);
        }

        /// <summary>
        /// With no setStatusZgodyNaEZwrotCompleted handler, the errors returned by an async status
        /// update are not reported anywhere.
        /// </summary>
        private void OnsetStatusZgodyNaEZwrotOperationCompleted(object arg)
        {
            if ((this.setStatusZgodyNaEZwrotCompleted != null))
            {
                // Results[0] holds the error array, the only value this operation returns.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStatusZgodyNaEZwrotCompleted(this, new setStatusZgodyNaEZwrotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each string in guidZgodaEZwrot becomes a separate guidZgodaEZwrot element. The operation
        /// returns only an error list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/wyslijLinkaOStatusieEZwrotu", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] wyslijLinkaOStatusieEZwrotu([System.Xml.Serialization.XmlElementAttribute("guidZgodaEZwrot", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            string[] guidZgodaEZwrot)
        {
            // The string array is passed as one argument, so the request carries all identifiers
            // in a single call.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1722001859 - -630919555) ^ -1091080262), new object[] {
                    guidZgodaEZwrot});
            return ((errorType[])(results[0]));
        }

        public void wyslijLinkaOStatusieEZwrotuAsync(string[] guidZgodaEZwrot)
        {
            this.wyslijLinkaOStatusieEZwrotuAsync(guidZgodaEZwrot, null);
        }

        public void wyslijLinkaOStatusieEZwrotuAsync(string[] guidZgodaEZwrot, object userState)
        {
            // Lazily creates and caches the callback, then starts the call without blocking. Any
            // errors come back through wyslijLinkaOStatusieEZwrotuCompleted.
            if ((this.wyslijLinkaOStatusieEZwrotuOperationCompleted == null))
            {
                this.wyslijLinkaOStatusieEZwrotuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwyslijLinkaOStatusieEZwrotuOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(962666695 << 3 ^ -888598974), new object[] {
                    guidZgodaEZwrot}, this.wyslijLinkaOStatusieEZwrotuOperationCompleted, userState);
        }

        private void OnwyslijLinkaOStatusieEZwrotuOperationCompleted(object arg)
        {
            // With no handler attached, errors from the async send are not surfaced.
            if ((this.wyslijLinkaOStatusieEZwrotuCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wyslijLinkaOStatusieEZwrotuCompleted(this, new wyslijLinkaOStatusieEZwrotuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each adres entry is sent as a repeated adres element. The answer is a list of
        /// obszarAdresowy elements, returned as one array with no separate error output.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/isObszarMiasto", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("obszarAdresowy", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public obszarAdresowyResponseType[] isObszarMiasto([System.Xml.Serialization.XmlElementAttribute("adres", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            obszarAdresowyType[] adres)
        {
            // There are no out parameters here, so the obszarAdresowy array at index 0 is the
            // whole result.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1846487876 << 1 ^ -601989572), new object[] {
                    adres});
            return ((obszarAdresowyResponseType[])(results[0]));
        }

        public void isObszarMiastoAsync(obszarAdresowyType[] adres)
        {
            this.isObszarMiastoAsync(adres, null);
        }

        public void isObszarMiastoAsync(obszarAdresowyType[] adres, object userState)
        {
            // The cached callback is built once per instance, and every async area check is routed
            // through OnisObszarMiastoOperationCompleted.
            if ((this.isObszarMiastoOperationCompleted == null))
            {
                this.isObszarMiastoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisObszarMiastoOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(391221973 ^ 391223905), new object[] {
                    adres}, this.isObszarMiastoOperationCompleted, userState);
        }

        private void OnisObszarMiastoOperationCompleted(object arg)
        {
            // Without an isObszarMiastoCompleted handler, the area answers from an async call are
            // lost.
            if ((this.isObszarMiastoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isObszarMiastoCompleted(this, new isObszarMiastoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// jednostkaOrganizacyjna is a ref parameter, so the array goes out in the request and is
        /// then replaced by the array the service sends back. The method's own return value is the
        /// error list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setJednostkaOrganizacyjna", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setJednostkaOrganizacyjna([System.Xml.Serialization.XmlElementAttribute("jednostkaOrganizacyjna", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            ref jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna)
        {
            // The caller's current array is sent as the request content.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(430170676 >> 3 ^ 53769362), new object[] {
                    jednostkaOrganizacyjna});
            // The ref parameter is at index 1, after the error return at index 0. The caller's
            // variable now points to the response array, and the array that was sent is no longer
            // referenced through it.
            jednostkaOrganizacyjna = ((jednostkaOrganizacyjnaType[])(results[1]));
            return ((errorType[])(results[0]));
        }

        /// <summary>
        /// The async overloads take the array by value, so the caller's variable is never replaced.
        /// The array sent back by the service is available only from the Results carried into
        /// setJednostkaOrganizacyjnaCompleted.
        /// </summary>
        public void setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna)
        {
            this.setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjna, null);
        }

        public void setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna, object userState)
        {
            // Creates and caches the completion delegate on the first async call only.
            if ((this.setJednostkaOrganizacyjnaOperationCompleted == null))
            {
                this.setJednostkaOrganizacyjnaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetJednostkaOrganizacyjnaOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062859441 >> 1 ^ -1031427725), new object[] {
                    jednostkaOrganizacyjna}, this.setJednostkaOrganizacyjnaOperationCompleted, userState);
        }

        private void OnsetJednostkaOrganizacyjnaOperationCompleted(object arg)
        {
            // Without a setJednostkaOrganizacyjnaCompleted handler, both the returned units and
            // the errors from an async call are discarded.
            if ((this.setJednostkaOrganizacyjnaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setJednostkaOrganizacyjnaCompleted(this, new setJednostkaOrganizacyjnaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// One jednostka is sent, which the service uses to decide which units to return. The
        /// matching units come back as the return array and any problems come back in error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getJednostkaOrganizacyjna", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("jednostkaOrganizacyjna", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public jednostkaOrganizacyjnaType[] getJednostkaOrganizacyjna([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            jednostkaOrganizacyjnaType jednostka, [System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            out errorType[] error)
        {
            // A single object goes as the only argument. The response carries the units at index 0
            // and error at index 1.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1643035650 << 2 ^ 2017789682), new object[] {
                    jednostka});
            error = ((errorType[])(results[1]));
            return ((jednostkaOrganizacyjnaType[])(results[0]));
        }

        public void getJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType jednostka)
        {
            this.getJednostkaOrganizacyjnaAsync(jednostka, null);
        }

        public void getJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType jednostka, object userState)
        {
            // Lazily builds the shared callback, then starts the lookup without waiting for it.
            if ((this.getJednostkaOrganizacyjnaOperationCompleted == null))
            {
                this.getJednostkaOrganizacyjnaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJednostkaOrganizacyjnaOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-855049537 ^ 855051338), new object[] {
                    jednostka}, this.getJednostkaOrganizacyjnaOperationCompleted, userState);
        }

        private void OngetJednostkaOrganizacyjnaOperationCompleted(object arg)
        {
            // With no getJednostkaOrganizacyjnaCompleted handler, the units found by an async
            // lookup are not delivered.
            if ((this.getJednostkaOrganizacyjnaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJednostkaOrganizacyjnaCompleted(this, new getJednostkaOrganizacyjnaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Every string in guid becomes its own guid element, and type goes as a single element
        /// after them. One printResult array comes back for the whole request, with problems
        /// reported in error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPrintForParcel", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printResult", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrintResultType[] getPrintForParcel([System.Xml.Serialization.XmlElementAttribute("guid", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            PrintType type, [System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            out errorType[] error)
        {
            // The order guid then type matches the parameter order Invoke binds positionally.
            // Swapping them would bind each value to the wrong parameter.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1883704424 ^ 1883702568), new object[] {
                    guid,
                    type});
            error = ((errorType[])(results[1]));
            return ((PrintResultType[])(results[0]));
        }

        public void getPrintForParcelAsync(string[] guid, PrintType type)
        {
            this.getPrintForParcelAsync(guid, type, null);
        }

        public void getPrintForParcelAsync(string[] guid, PrintType type, object userState)
        {
            // Creates the print callback once and reuses it for later async print requests on this
            // instance.
            if ((this.getPrintForParcelOperationCompleted == null))
            {
                this.getPrintForParcelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrintForParcelOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1491279518 ^ -1491277790), new object[] {
                    guid,
                    type}, this.getPrintForParcelOperationCompleted, userState);
        }

        private void OngetPrintForParcelOperationCompleted(object arg)
        {
            // Without a getPrintForParcelCompleted handler, the print results of an async call are
            // discarded.
            if ((this.getPrintForParcelCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrintForParcelCompleted(this, new getPrintForParcelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The method returns void, so the response values come only through out parameters.
        /// idShopSpecified is an XmlIgnore flag: false means the response had no idShop element and
        /// idShop keeps its default of 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createShopEZwroty", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void createShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            shopEZwrotyType shop, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            out int idShop, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            out bool idShopSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            out errorType[] error)
        {
            // Only shop is sent. The new identifier, its presence flag and the errors all come
            // from the response.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1845463314 ^ 1845461108), new object[] {
                    shop});
            // Since there is no return value, the out parameters start at index 0: idShop at 0,
            // idShopSpecified at 1 and error at 2. For example, a response with errors and no
            // idShop yields idShop 0, idShopSpecified false and a non-empty error array.
            idShop = ((int)(results[0]));
            idShopSpecified = ((bool)(results[1]));
            error = ((errorType[])(results[2]));
        }

        public void createShopEZwrotyAsync(shopEZwrotyType shop)
        {
            this.createShopEZwrotyAsync(shop, null);
        }

        public void createShopEZwrotyAsync(shopEZwrotyType shop, object userState)
        {
            // Caches the create callback on first use, then starts the request asynchronously.
            if ((this.createShopEZwrotyOperationCompleted == null))
            {
                this.createShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShopEZwrotyOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(754840606 - -276254265) ^ 1031097137), new object[] {
                    shop}, this.createShopEZwrotyOperationCompleted, userState);
        }

        private void OncreateShopEZwrotyOperationCompleted(object arg)
        {
            // Without a createShopEZwrotyCompleted handler, the new shop id from an async create is lost.
            if ((this.createShopEZwrotyCompleted != null))
            {
                // invokeArgs.Results keeps the blocking layout (idShop, idShopSpecified, error),
                // which createShopEZwrotyCompletedEventArgs receives as is.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createShopEZwrotyCompleted(this, new createShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Only the numeric idShop is sent, for example a value that createShopEZwroty returned
        /// earlier. The response contains just an error list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteShopEZwroty", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] deleteShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            int idShop)
        {
            // The int is boxed into the argument array and passed to Invoke like any other
            // parameter.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-171206158 << 1 ^ -342410648), new object[] {
                    idShop});
            return ((errorType[])(results[0]));
        }

        public void deleteShopEZwrotyAsync(int idShop)
        {
            this.deleteShopEZwrotyAsync(idShop, null);
        }

        public void deleteShopEZwrotyAsync(int idShop, object userState)
        {
            // Lazily creates the delete callback. Results arrive only through
            // deleteShopEZwrotyCompleted.
            if ((this.deleteShopEZwrotyOperationCompleted == null))
            {
                this.deleteShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteShopEZwrotyOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-409672566 ^ -409670394), new object[] {
                    idShop}, this.deleteShopEZwrotyOperationCompleted, userState);
        }

        private void OndeleteShopEZwrotyOperationCompleted(object arg)
        {
            // With no deleteShopEZwrotyCompleted handler, errors from an async delete are not
            // reported.
            if ((this.deleteShopEZwrotyCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteShopEZwrotyCompleted(this, new deleteShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request has no parameters. The response holds the shops as repeated shops elements,
        /// collected into one array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getShopEZwrotyList", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shops", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shopEZwrotyInfoType[] getShopEZwrotyList()
        {
            // An empty argument array is still passed, because Invoke expects a parameters array
            // even when there is nothing to send.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(726778850 ^ 726780496), new object[0]);
            return ((shopEZwrotyInfoType[])(results[0]));
        }

        public void getShopEZwrotyListAsync()
        {
            this.getShopEZwrotyListAsync(null);
        }

        public void getShopEZwrotyListAsync(object userState)
        {
            // Builds the cached callback once, then fetches the shop list in the background.
            if ((this.getShopEZwrotyListOperationCompleted == null))
            {
                this.getShopEZwrotyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShopEZwrotyListOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-322375078 ^ -322372632), new object[0], this.getShopEZwrotyListOperationCompleted, userState);
        }

        private void OngetShopEZwrotyListOperationCompleted(object arg)
        {
            // Without a getShopEZwrotyListCompleted handler, the shop list from an async fetch is
            // dropped.
            if ((this.getShopEZwrotyListCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShopEZwrotyListCompleted(this, new getShopEZwrotyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAP action and wire operation come from the attribute (getListaBibliotek), while
        /// the C# method has a different name. Invoke finds the method by its C# name, so a rename
        /// has to keep the name passed to Invoke in step with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaBibliotek", RequestNamespace = "http://e-nadawca.poczta-polska.pl", ResponseNamespace = "http://e-nadawca.poczta-polska.pl", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("libraryForLegalDeposit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LibraryForLegalDepositType[] getLibrariesForLegalDeposits()
        {
            // With no parameters and no out values, index 0 holds the library list and nothing
            // else.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1720283483 ^ 1720285313), new object[0]);
            return ((LibraryForLegalDepositType[])(results[0]));
        }

        public void getLibrariesForLegalDepositsAsync()
        {
            this.getLibrariesForLegalDepositsAsync(null);
        }

        public void getLibrariesForLegalDepositsAsync(object userState)
        {
            // Creates the library-list callback on first use only and reuses it afterwards.
            if ((this.getLibrariesForLegalDepositsOperationCompleted == null))
            {
                this.getLibrariesForLegalDepositsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLibrariesForLegalDepositsOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(160409889 >> 1 ^ 80207178), new object[0], this.getLibrariesForLegalDepositsOperationCompleted, userState);
        }

        private void OngetLibrariesForLegalDepositsOperationCompleted(object arg)
        {
            // Without a getLibrariesForLegalDepositsCompleted handler, the library list from an async call is discarded.
            if ((this.getLibrariesForLegalDepositsCompleted != null))
            {
                // The cast relies on InvokeAsync always passing InvokeCompletedEventArgs. The
                // library array is carried at Results index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLibrariesForLegalDepositsCompleted(this, new getLibrariesForLegalDepositsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
