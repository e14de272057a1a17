/*
 * Calls a remote SOAP web service through the SoapHttpClientProtocol base class, covering an
 * easy-return label order, a post office lookup, parcel content records, return document profiles
 * and checklist templates. Each operation has one blocking method, two async overloads and a
 * private completion handler. The blocking method packs its arguments into an object array in
 * parameter order and calls Invoke. Invoke returns an array with the return value at index 0,
 * followed by the out and ref values in declaration order, which the method unpacks by position.
 * The async path goes through InvokeAsync with a callback field that is created once per operation
 * and reused. That callback raises the matching Completed event, and the endpoint and credentials
 * come from the inherited base-class settings.
 */
namespace calbetro.WSDL.labs {
    /// <remarks/>
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEasyReturnSolutionLabel", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderEasyReturnSolutionLabel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] AddressType senderAddress, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] AddressType recipientAddress, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int weight, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool weightSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] CustomsDeclarationType customsDeclaration, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] DeliveryMethodType deliveryMethod, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string description, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Invoke finds this method's SOAP attributes by the name string, so the string must
            // stay equal to the method name. The array order must follow the parameter list.
            // weightSpecified is not written as an element; when it is false, the serializer
            // leaves weight out whatever its value.
            object[] results = this.Invoke("orderEasyReturnSolutionLabel", new object[] {
                        senderAddress,
                        recipientAddress,
                        weight,
                        weightSpecified,
                        customsDeclaration,
                        deliveryMethod,
                        description});
            // The response array is [0] guid and [1] the error elements. The error array is read
            // first so the out parameter is set before the return.
            error = ((errorType[])(results[1]));
            // The guid is the only return value; any problems reported by the service come back
            // through error, not as the return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void orderEasyReturnSolutionLabelAsync(AddressType senderAddress, AddressType recipientAddress, int weight, bool weightSpecified, CustomsDeclarationType customsDeclaration, DeliveryMethodType deliveryMethod, string description) {
            // Passes a null userState, so the Completed event for this call carries UserState null
            // and cannot be told apart from other null-state calls.
            this.orderEasyReturnSolutionLabelAsync(senderAddress, recipientAddress, weight, weightSpecified, customsDeclaration, deliveryMethod, description, null);
        }
        
        /// <remarks/>
        public void orderEasyReturnSolutionLabelAsync(AddressType senderAddress, AddressType recipientAddress, int weight, bool weightSpecified, CustomsDeclarationType customsDeclaration, DeliveryMethodType deliveryMethod, string description, object userState) {
            // The delegate is built on the first async call only and stored on the instance, so
            // every later call reuses the same callback.
            if ((this.orderEasyReturnSolutionLabelOperationCompleted == null)) {
                this.orderEasyReturnSolutionLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnorderEasyReturnSolutionLabelOperationCompleted);
            }
            // InvokeAsync returns at once and does not throw service faults here. The outcome,
            // including any exception, reaches the callback inside InvokeCompletedEventArgs.
            // Unlike the blocking method, nothing here unpacks the guid or error.
            this.InvokeAsync("orderEasyReturnSolutionLabel", new object[] {
                        senderAddress,
                        recipientAddress,
                        weight,
                        weightSpecified,
                        customsDeclaration,
                        deliveryMethod,
                        description}, this.orderEasyReturnSolutionLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion from the base class and turns the general
        /// InvokeCompletedEventArgs into the operation-specific event arguments.
        /// </summary>
        private void OnorderEasyReturnSolutionLabelOperationCompleted(object arg) {
            // When no handler is subscribed, the finished call's results and any error are dropped
            // without notice.
            if ((this.orderEasyReturnSolutionLabelCompleted != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, ordered as in the blocking method with guid then error,
                // is passed on unchanged together with the error, cancel flag and caller state.
                this.orderEasyReturnSolutionLabelCompleted(this, new orderEasyReturnSolutionLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPlacowkaPocztowa", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("placowka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public placowkaPocztowaType[] getPlacowkaPocztowa([System.Xml.Serialization.XmlElementAttribute("pni", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] pni) {
            // The XmlElement attribute on the int array writes each number as its own repeated pni
            // element with no wrapper. An empty array sends no pni elements at all.
            object[] results = this.Invoke("getPlacowkaPocztowa", new object[] {
                        pni});
            // This operation declares no error output, so the results array holds only the
            // placowka elements at index 0.
            return ((placowkaPocztowaType[])(results[0]));
        }
        
        /// <remarks/>
        public void getPlacowkaPocztowaAsync(int[] pni) {
            // Delegates to the stateful overload with a null userState.
            this.getPlacowkaPocztowaAsync(pni, null);
        }
        
        /// <remarks/>
        public void getPlacowkaPocztowaAsync(int[] pni, object userState) {
            // The callback is created lazily once per instance, so repeated lookups share one
            // delegate.
            if ((this.getPlacowkaPocztowaOperationCompleted == null)) {
                this.getPlacowkaPocztowaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlacowkaPocztowaOperationCompleted);
            }
            // The pni array is wrapped in a one-element object array. Passing the int[] directly
            // would be read as the argument list itself.
            this.InvokeAsync("getPlacowkaPocztowa", new object[] {
                        pni}, this.getPlacowkaPocztowaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished lookup to getPlacowkaPocztowaCompleted subscribers.
        /// </summary>
        private void OngetPlacowkaPocztowaOperationCompleted(object arg) {
            // Without a subscriber, the lookup result is discarded.
            if ((this.getPlacowkaPocztowaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] carries the placowka array when the call succeeded; Error is set
                // instead when it failed.
                this.getPlacowkaPocztowaCompleted(this, new getPlacowkaPocztowaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getParcelContentList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelContentType[] getParcelContentList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idKarta, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // idKarta is a plain int and is always sent, because it has no Specified companion. A
            // value of 0 goes out as 0 and is not omitted.
            object[] results = this.Invoke("getParcelContentList", new object[] {
                        idKarta});
            // results[1] holds the error elements returned alongside the content list.
            error = ((errorType[])(results[1]));
            // results[0] holds the repeated parcelContent elements, deserialized into an array.
            return ((parcelContentType[])(results[0]));
        }
        
        /// <remarks/>
        public void getParcelContentListAsync(int idKarta) {
            // Same as the stateful overload with userState null.
            this.getParcelContentListAsync(idKarta, null);
        }
        
        /// <remarks/>
        public void getParcelContentListAsync(int idKarta, object userState) {
            // One callback per instance, built on first use.
            if ((this.getParcelContentListOperationCompleted == null)) {
                this.getParcelContentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParcelContentListOperationCompleted);
            }
            // Starts the list request without blocking; the content list and errors arrive through
            // getParcelContentListCompleted.
            this.InvokeAsync("getParcelContentList", new object[] {
                        idKarta}, this.getParcelContentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the parcel content list request.
        /// </summary>
        private void OngetParcelContentListOperationCompleted(object arg) {
            // The event is raised only if something subscribed; otherwise the response is lost.
            if ((this.getParcelContentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancel flag and userState for subscribers.
                this.getParcelContentListCompleted(this, new getParcelContentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createParcelContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createParcelContent([System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref parcelContentType[] parcelContent) {
            // parcelContent is a ref parameter, so the array is sent in the request and also read
            // back from the response.
            object[] results = this.Invoke("createParcelContent", new object[] {
                        parcelContent});
            // The caller's variable is replaced with the array deserialized from results[1]. Any
            // references held to the old array keep the values that were sent, not the returned
            // ones.
            parcelContent = ((parcelContentType[])(results[1]));
            // results[0] is the error list returned as the method value.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void createParcelContentAsync(parcelContentType[] parcelContent) {
            // Async form without a state object; there is no ref here, so the caller's array is
            // never replaced.
            this.createParcelContentAsync(parcelContent, null);
        }
        
        /// <remarks/>
        public void createParcelContentAsync(parcelContentType[] parcelContent, object userState) {
            // The shared callback is created on the first async call only.
            if ((this.createParcelContentOperationCompleted == null)) {
                this.createParcelContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateParcelContentOperationCompleted);
            }
            // The returned parcelContent array can only be reached through the Results passed to
            // createParcelContentCompleted, because async calls cannot write back to the caller's
            // variable.
            this.InvokeAsync("createParcelContent", new object[] {
                        parcelContent}, this.createParcelContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async create calls.
        /// </summary>
        private void OncreateParcelContentOperationCompleted(object arg) {
            // No subscriber means the created records and errors are thrown away.
            if ((this.createParcelContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the blocking method's layout: index 0 errors, index 1 the returned
                // parcelContent array.
                this.createParcelContentCompleted(this, new createParcelContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateParcelContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateParcelContent([System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcelContentType[] parcelContent) {
            // The array is passed by value here, unlike in createParcelContent, so the service's
            // reply carries only errors and nothing is written back.
            object[] results = this.Invoke("updateParcelContent", new object[] {
                        parcelContent});
            // The error array is the only value taken from the response.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateParcelContentAsync(parcelContentType[] parcelContent) {
            // Delegates with a null state object.
            this.updateParcelContentAsync(parcelContent, null);
        }
        
        /// <remarks/>
        public void updateParcelContentAsync(parcelContentType[] parcelContent, object userState) {
            // Lazily builds the update callback once per instance.
            if ((this.updateParcelContentOperationCompleted == null)) {
                this.updateParcelContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelContentOperationCompleted);
            }
            // Sends the update in the background; errors reach updateParcelContentCompleted.
            this.InvokeAsync("updateParcelContent", new object[] {
                        parcelContent}, this.updateParcelContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async updates.
        /// </summary>
        private void OnupdateParcelContentOperationCompleted(object arg) {
            // The update outcome is dropped when no handler is attached.
            if ((this.updateParcelContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, with the error list at index 0, to the event arguments.
                this.updateParcelContentCompleted(this, new updateParcelContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteParcelContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] deleteParcelContent([System.Xml.Serialization.XmlElementAttribute("parcelContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcelContentType[] parcelContent) {
            // Sends the same parcelContent element shape as update; only the SOAP action differs.
            object[] results = this.Invoke("deleteParcelContent", new object[] {
                        parcelContent});
            // Only the error list comes back from a delete.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void deleteParcelContentAsync(parcelContentType[] parcelContent) {
            // Null userState overload.
            this.deleteParcelContentAsync(parcelContent, null);
        }
        
        /// <remarks/>
        public void deleteParcelContentAsync(parcelContentType[] parcelContent, object userState) {
            // Callback field initialised on first use and then reused.
            if ((this.deleteParcelContentOperationCompleted == null)) {
                this.deleteParcelContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteParcelContentOperationCompleted);
            }
            // Starts the delete without waiting; the outcome goes to deleteParcelContentCompleted.
            this.InvokeAsync("deleteParcelContent", new object[] {
                        parcelContent}, this.deleteParcelContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async deletes.
        /// </summary>
        private void OndeleteParcelContentOperationCompleted(object arg) {
            // Delete results are discarded when nobody subscribed.
            if ((this.deleteParcelContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error and cancel state to subscribers.
                this.deleteParcelContentCompleted(this, new deleteParcelContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createReturnDocumentsProfile", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool createReturnDocumentsProfile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] returnDocumentProfileType profile, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idProfile, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool idProfileSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Only profile is sent; idProfile, idProfileSpecified and error are outputs filled
            // from the response.
            object[] results = this.Invoke("createReturnDocumentsProfile", new object[] {
                        profile});
            // The response array is [0] result, [1] idProfile, [2] idProfileSpecified, [3] error.
            // Changing the out parameter order shifts these indices.
            idProfile = ((int)(results[1]));
            // idProfileSpecified says whether the response carried an idProfile element; when it
            // is false, the idProfile value should not be relied on.
            idProfileSpecified = ((bool)(results[2]));
            // The error elements are read from the last slot.
            error = ((errorType[])(results[3]));
            // The boolean result element is returned. Reading it does not depend on the out values
            // above.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void createReturnDocumentsProfileAsync(returnDocumentProfileType profile) {
            // Async create with a null state object.
            this.createReturnDocumentsProfileAsync(profile, null);
        }
        
        /// <remarks/>
        public void createReturnDocumentsProfileAsync(returnDocumentProfileType profile, object userState) {
            // The callback is built once and shared by every async profile creation on this
            // instance.
            if ((this.createReturnDocumentsProfileOperationCompleted == null)) {
                this.createReturnDocumentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateReturnDocumentsProfileOperationCompleted);
            }
            // The new idProfile is not unpacked here; it is available only inside the Results of
            // createReturnDocumentsProfileCompleted.
            this.InvokeAsync("createReturnDocumentsProfile", new object[] {
                        profile}, this.createReturnDocumentsProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async profile creation.
        /// </summary>
        private void OncreateReturnDocumentsProfileOperationCompleted(object arg) {
            // Without a subscriber, the new profile id is lost.
            if ((this.createReturnDocumentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keep the order result, idProfile, idProfileSpecified, error.
                this.createReturnDocumentsProfileCompleted(this, new createReturnDocumentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateReturnDocumentsProfile", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool updateReturnDocumentsProfile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] returnDocumentProfileType profile, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idProfile, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool idProfileSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Same request and response shape as createReturnDocumentsProfile; only the action
            // name differs.
            object[] results = this.Invoke("updateReturnDocumentsProfile", new object[] {
                        profile});
            // The idProfile returned by the service is read from results[1].
            idProfile = ((int)(results[1]));
            // As with create, idProfileSpecified tells whether the service actually sent an id.
            idProfileSpecified = ((bool)(results[2]));
            // The error list is in slot 3.
            error = ((errorType[])(results[3]));
            // Returns the result flag from results[0].
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void updateReturnDocumentsProfileAsync(returnDocumentProfileType profile) {
            // Null state overload for the async update.
            this.updateReturnDocumentsProfileAsync(profile, null);
        }
        
        /// <remarks/>
        public void updateReturnDocumentsProfileAsync(returnDocumentProfileType profile, object userState) {
            // Lazy one-time creation of the update callback.
            if ((this.updateReturnDocumentsProfileOperationCompleted == null)) {
                this.updateReturnDocumentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateReturnDocumentsProfileOperationCompleted);
            }
            // Runs the update in the background; the outputs arrive through
            // updateReturnDocumentsProfileCompleted.
            this.InvokeAsync("updateReturnDocumentsProfile", new object[] {
                        profile}, this.updateReturnDocumentsProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async profile updates.
        /// </summary>
        private void OnupdateReturnDocumentsProfileOperationCompleted(object arg) {
            // The update outcome is discarded if no handler is attached.
            if ((this.updateReturnDocumentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four-slot Results array on unchanged.
                this.updateReturnDocumentsProfileCompleted(this, new updateReturnDocumentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteReturnDocumentsProfile", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deleteReturnDocumentsProfile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref int idProfile, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // idProfile is ref, so it is sent as the profile to delete and then overwritten from
            // the response.
            object[] results = this.Invoke("deleteReturnDocumentsProfile", new object[] {
                        idProfile});
            // The caller's idProfile becomes the value from results[1]. There is no Specified flag
            // here, so the value the service returns is taken as given.
            idProfile = ((int)(results[1]));
            // The error list is in results[2].
            error = ((errorType[])(results[2]));
            // results[0] is the boolean outcome of the delete.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void deleteReturnDocumentsProfileAsync(int idProfile) {
            // Async delete with a null state object; the int is copied, so it cannot be
            // overwritten in the caller.
            this.deleteReturnDocumentsProfileAsync(idProfile, null);
        }
        
        /// <remarks/>
        public void deleteReturnDocumentsProfileAsync(int idProfile, object userState) {
            // The callback is created once per instance.
            if ((this.deleteReturnDocumentsProfileOperationCompleted == null)) {
                this.deleteReturnDocumentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteReturnDocumentsProfileOperationCompleted);
            }
            // Sends the profile id without blocking.
            this.InvokeAsync("deleteReturnDocumentsProfile", new object[] {
                        idProfile}, this.deleteReturnDocumentsProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async profile deletes.
        /// </summary>
        private void OndeleteReturnDocumentsProfileOperationCompleted(object arg) {
            // The delete outcome is dropped when nobody subscribed.
            if ((this.deleteReturnDocumentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results hold result, the echoed idProfile and the error list, in that order.
                this.deleteReturnDocumentsProfileCompleted(this, new deleteReturnDocumentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getReturnDocumentsProfileList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("profile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public returnDocumentProfileType[] getReturnDocumentsProfileList([System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The request carries no parameters, so an empty argument array is sent.
            object[] results = this.Invoke("getReturnDocumentsProfileList", new object[0]);
            // results[1] holds the errors and results[0] the repeated profile elements.
            error = ((errorType[])(results[1]));
            return ((returnDocumentProfileType[])(results[0]));
        }
        
        /// <remarks/>
        public void getReturnDocumentsProfileListAsync() {
            // Null state overload for listing profiles.
            this.getReturnDocumentsProfileListAsync(null);
        }
        
        /// <remarks/>
        public void getReturnDocumentsProfileListAsync(object userState) {
            // Builds the list callback on first use only.
            if ((this.getReturnDocumentsProfileListOperationCompleted == null)) {
                this.getReturnDocumentsProfileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReturnDocumentsProfileListOperationCompleted);
            }
            // An empty argument array is sent here as well, because the list request takes no
            // parameters.
            this.InvokeAsync("getReturnDocumentsProfileList", new object[0], this.getReturnDocumentsProfileListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async profile list.
        /// </summary>
        private void OngetReturnDocumentsProfileListOperationCompleted(object arg) {
            // The fetched profiles are lost when no handler is attached.
            if ((this.getReturnDocumentsProfileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] is the profile array and Results[1] the errors, as in the blocking
                // call.
                this.getReturnDocumentsProfileListCompleted(this, new getReturnDocumentsProfileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createChecklistTemplate", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createChecklistTemplate([System.Xml.Serialization.XmlElementAttribute("checklistTemplate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref checklistTemplateType[] checklistTemplate) {
            // checklistTemplate is ref and is sent, then replaced from the response, following the
            // same pattern as createParcelContent.
            object[] results = this.Invoke("createChecklistTemplate", new object[] {
                        checklistTemplate});
            // The caller's array reference is swapped for the deserialized results[1].
            checklistTemplate = ((checklistTemplateType[])(results[1]));
            // The error list is returned from results[0].
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void createChecklistTemplateAsync(checklistTemplateType[] checklistTemplate) {
            // Async create without state; the returned templates are reachable only through the
            // event.
            this.createChecklistTemplateAsync(checklistTemplate, null);
        }
        
        /// <remarks/>
        public void createChecklistTemplateAsync(checklistTemplateType[] checklistTemplate, object userState) {
            // The callback is created lazily once per instance.
            if ((this.createChecklistTemplateOperationCompleted == null)) {
                this.createChecklistTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateChecklistTemplateOperationCompleted);
            }
            // Starts the create in the background.
            this.InvokeAsync("createChecklistTemplate", new object[] {
                        checklistTemplate}, this.createChecklistTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async template creation.
        /// </summary>
        private void OncreateChecklistTemplateOperationCompleted(object arg) {
            // The created templates are discarded if nobody subscribed.
            if ((this.createChecklistTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results hold the errors at 0 and the returned templates at 1.
                this.createChecklistTemplateCompleted(this, new createChecklistTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateChecklistTemplate", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateChecklistTemplate([System.Xml.Serialization.XmlElementAttribute("checklistTemplate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] checklistTemplateType[] checklistTemplate) {
            // The template array is sent by value; nothing is written back to the caller.
            object[] results = this.Invoke("updateChecklistTemplate", new object[] {
                        checklistTemplate});
            // Only errors come back from a template update.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateChecklistTemplateAsync(checklistTemplateType[] checklistTemplate) {
            // Null state overload.
            this.updateChecklistTemplateAsync(checklistTemplate, null);
        }
        
        /// <remarks/>
        public void updateChecklistTemplateAsync(checklistTemplateType[] checklistTemplate, object userState) {
            // One shared callback per instance for template updates.
            if ((this.updateChecklistTemplateOperationCompleted == null)) {
                this.updateChecklistTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateChecklistTemplateOperationCompleted);
            }
            // Runs the update without blocking.
            this.InvokeAsync("updateChecklistTemplate", new object[] {
                        checklistTemplate}, this.updateChecklistTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async template updates.
        /// </summary>
        private void OnupdateChecklistTemplateOperationCompleted(object arg) {
            // The update outcome is dropped without a subscriber.
            if ((this.updateChecklistTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results and error to the event arguments.
                this.updateChecklistTemplateCompleted(this, new updateChecklistTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteChecklistTemplate", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] deleteChecklistTemplate([System.Xml.Serialization.XmlElementAttribute("checklistTemplate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] checklistTemplateType[] checklistTemplate) {
            // Same template element shape as update, sent under the delete action.
            object[] results = this.Invoke("deleteChecklistTemplate", new object[] {
                        checklistTemplate});
            // The service's error list is the whole response.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void deleteChecklistTemplateAsync(checklistTemplateType[] checklistTemplate) {
            // Async delete with a null state object.
            this.deleteChecklistTemplateAsync(checklistTemplate, null);
        }
        
        /// <remarks/>
        public void deleteChecklistTemplateAsync(checklistTemplateType[] checklistTemplate, object userState) {
            // The delete callback is built on first use only.
            if ((this.deleteChecklistTemplateOperationCompleted == null)) {
                this.deleteChecklistTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteChecklistTemplateOperationCompleted);
            }
            // Starts the template delete in the background.
            this.InvokeAsync("deleteChecklistTemplate", new object[] {
                        checklistTemplate}, this.deleteChecklistTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async template deletes.
        /// </summary>
        private void OndeleteChecklistTemplateOperationCompleted(object arg) {
            // The outcome is discarded when no handler is attached.
            if ((this.deleteChecklistTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, error, cancel flag and userState on to
                // deleteChecklistTemplateCompleted.
                this.deleteChecklistTemplateCompleted(this, new deleteChecklistTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
