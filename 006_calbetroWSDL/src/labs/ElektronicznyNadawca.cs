#pragma warning disable 1591

namespace calbetro.WSDL.labs {
    
    
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Document/literal wrapped style: the arguments go inside one request element in the given
        /// request namespace, and the first URI is sent as the SOAPAction header. Invoke finds the
        /// target method on this class by name and reads this attribute, so the name handed to
        /// Invoke must match a method here that carries the attribute. A SOAP fault from the server
        /// surfaces as a SoapException thrown by Invoke, while service-level problems come back as
        /// data in the error elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getEnvelopeStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out envelopeStatusType envelopeStatus, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool envelopeStatusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Invoke returns the reply as an object array in declaration order: the return value
            // first if there is one, then each out parameter. This method returns void, so index 0
            // is the first out parameter, envelopeStatus.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2030890917 - 196253959) ^ 2067822216), new object[] {
                        idEnvelope});
            envelopeStatus = ((envelopeStatusType)(results[0]));
            // The Specified flag carries XmlIgnore, so it is never its own element on the wire.
            // The serializer sets it to show whether envelopeStatus was present in the reply. When
            // it is false, envelopeStatus only holds the enum's default value, so callers should
            // check the flag first.
            envelopeStatusSpecified = ((bool)(results[1]));
            // Every error element of the reply is gathered into this array. Errors reported this
            // way do not raise an exception, so the caller has to inspect them.
            error = ((errorType[])(results[2]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState.
        /// </summary>
        public void getEnvelopeStatusAsync(int idEnvelope) {
            this.getEnvelopeStatusAsync(idEnvelope, null);
        }
        
        /// <summary>
        /// userState travels with the call and comes back in the completed event args, which lets a
        /// caller that starts several requests tell them apart. It is also the key CancelAsync uses
        /// to cancel one pending call.
        /// </summary>
        public void getEnvelopeStatusAsync(int idEnvelope, object userState) {
            // The callback delegate is created on the first asynchronous call and reused by every
            // later one, so it is allocated once per client instance.
            if ((this.getEnvelopeStatusOperationCompleted == null)) {
                this.getEnvelopeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeStatusOperationCompleted);
            }
            // InvokeAsync returns immediately. The reply, or any exception, is delivered later to
            // the callback rather than thrown here.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1203798999 ^ 1203798539), new object[] {
                        idEnvelope}, this.getEnvelopeStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that the base class builds when the asynchronous
        /// call finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetEnvelopeStatusOperationCompleted(object arg) {
            // With no subscriber attached, the reply is dropped without notice. Subscribe before
            // calling getEnvelopeStatusAsync.
            if ((this.getEnvelopeStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so a failed call still raises
                // the event. Handlers must check Error before reading the results.
                this.getEnvelopeStatusCompleted(this, new getEnvelopeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType "date" on both parameters serializes the DateTime values as xs:date, so only
        /// the calendar day is sent. Any time of day in startDate or endDate is dropped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("envelopes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public envelopeInfoType[] getEnvelopeList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime startDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime endDate) {
            // The two dates are placed in the array in parameter order, startDate before endDate.
            // The serializer writes the request elements in that same order.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1883704424 ^ 1883704938)), new object[] {
                        startDate,
                        endDate});
            // Index 0 holds the return value, read from the repeated envelopes elements of the
            // reply.
            return ((envelopeInfoType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void getEnvelopeListAsync(System.DateTime startDate, System.DateTime endDate) {
            this.getEnvelopeListAsync(startDate, endDate, null);
        }
        
        /// <summary>
        /// Same lazy callback pattern as the other asynchronous methods, using this operation's own
        /// callback field.
        /// </summary>
        public void getEnvelopeListAsync(System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.getEnvelopeListOperationCompleted == null)) {
                this.getEnvelopeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeListOperationCompleted);
            }
            // Starts the call without blocking. The same two dates, truncated to dates, go in the
            // request as in the synchronous version.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-986865836 - 174445835) ^ -1161312181), new object[] {
                        startDate,
                        endDate}, this.getEnvelopeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises getEnvelopeListCompleted when it has subscribers. Otherwise the finished
        /// call is ignored.
        /// </summary>
        private void OngetEnvelopeListOperationCompleted(object arg) {
            if ((this.getEnvelopeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array. The envelope list sits at
                // index 0, as in the synchronous path.
                this.getEnvelopeListCompleted(this, new getEnvelopeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is a sequence of przesylka elements collected into one array. There is no
        /// error output on this operation, unlike getEnvelopeStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeContentShort", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public przesylkaShortType[] getEnvelopeContentShort([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope) {
            // One argument, the envelope id. The array's length and order must match the method's
            // parameters for the serializer to write the request.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1378611278 ^ -1378611818)), new object[] {
                        idEnvelope});
            // The shipments come back as the return value at index 0.
            return ((przesylkaShortType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getEnvelopeContentShortAsync(int idEnvelope) {
            this.getEnvelopeContentShortAsync(idEnvelope, null);
        }
        
        /// <summary>
        /// Lazily wires this operation's completion callback before the first asynchronous call.
        /// </summary>
        public void getEnvelopeContentShortAsync(int idEnvelope, object userState) {
            if ((this.getEnvelopeContentShortOperationCompleted == null)) {
                this.getEnvelopeContentShortOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeContentShortOperationCompleted);
            }
            // Non-blocking counterpart of getEnvelopeContentShort. The result arrives through
            // OngetEnvelopeContentShortOperationCompleted.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(747917187 + 180142176) ^ 928058823), new object[] {
                        idEnvelope}, this.getEnvelopeContentShortOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getEnvelopeContentShortCompleted only when a handler is attached.
        /// </summary>
        private void OngetEnvelopeContentShortOperationCompleted(object arg) {
            if ((this.getEnvelopeContentShortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnvelopeContentShortCompleted(this, new getEnvelopeContentShortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as getEnvelopeContentShort, one envelope id, but the reply is mapped
        /// to przesylkaFullType elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeContentFull", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public przesylkaFullType[] getEnvelopeContentFull([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope) {
            // The only argument is idEnvelope. Index 0 of the result is the przesylka array.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1335729572 >> 1 ^ -667864200)), new object[] {
                        idEnvelope});
            return ((przesylkaFullType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getEnvelopeContentFullAsync(int idEnvelope) {
            this.getEnvelopeContentFullAsync(idEnvelope, null);
        }
        
        /// <summary>
        /// Reuses the cached callback after the first call.
        /// </summary>
        public void getEnvelopeContentFullAsync(int idEnvelope, object userState) {
            if ((this.getEnvelopeContentFullOperationCompleted == null)) {
                this.getEnvelopeContentFullOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeContentFullOperationCompleted);
            }
            // Starts the full-content request asynchronously with the same single-id argument
            // array.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1546169495 + 37922565) ^ -1508247496), new object[] {
                        idEnvelope}, this.getEnvelopeContentFullOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call's results, error, cancel flag and userState for
        /// getEnvelopeContentFullCompleted.
        /// </summary>
        private void OngetEnvelopeContentFullOperationCompleted(object arg) {
            if ((this.getEnvelopeContentFullCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnvelopeContentFullCompleted(this, new getEnvelopeContentFullCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The int array is written as repeated idKarta elements with no wrapper element. For
        /// example, {3, 7} becomes two idKarta elements, and an empty array sends none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getKarty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("karta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kartaType[] getKarty([System.Xml.Serialization.XmlElementAttribute("idKarta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] idKarta, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The whole id array is a single entry of the argument array, because the method has
            // one parameter.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(679327106 + 1545492899) ^ -2070147677), new object[] {
                        idKarta});
            // The return value takes index 0, so the error out parameter moves to index 1. Reading
            // it before the return value does not change the result.
            error = ((errorType[])(results[1]));
            return ((kartaType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getKartyAsync(int[] idKarta) {
            this.getKartyAsync(idKarta, null);
        }
        
        /// <summary>
        /// Only the id array and userState are passed. The error output is not a parameter here and
        /// appears only inside the completed event's results.
        /// </summary>
        public void getKartyAsync(int[] idKarta, object userState) {
            if ((this.getKartyOperationCompleted == null)) {
                this.getKartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKartyOperationCompleted);
            }
            // Starts the asynchronous call, so completion is signalled through
            // OngetKartyOperationCompleted.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(608725432 ^ 608725822), new object[] {
                        idKarta}, this.getKartyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getKartyCompleted only if it has subscribers.
        /// </summary>
        private void OngetKartyOperationCompleted(object arg) {
            if ((this.getKartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same layout as the synchronous call: cards at index 0, errors
                // at index 1.
                this.getKartyCompleted(this, new getKartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation reports its errors as the return value rather than through an out
        /// parameter. The caller reads failures from the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setAktywnaKarta", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setAktywnaKarta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idKarta) {
            // One argument, the card id to send.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-289973624 ^ -289974254)), new object[] {
                        idKarta});
            // Index 0 is the returned error array.
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void setAktywnaKartaAsync(int idKarta) {
            this.setAktywnaKartaAsync(idKarta, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's callback on the first use.
        /// </summary>
        public void setAktywnaKartaAsync(int idKarta, object userState) {
            if ((this.setAktywnaKartaOperationCompleted == null)) {
                this.setAktywnaKartaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAktywnaKartaOperationCompleted);
            }
            // Starts the call without blocking. Any errors come back in the Results of the
            // completed event.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-460684291 ^ -460684953), new object[] {
                        idKarta}, this.setAktywnaKartaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setAktywnaKartaCompleted only when a handler is attached.
        /// </summary>
        private void OnsetAktywnaKartaOperationCompleted(object arg) {
            if ((this.setAktywnaKartaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAktywnaKartaCompleted(this, new setAktywnaKartaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No request parameters. The reply's urzedyNadania elements become the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUrzedyNadania", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("urzedyNadania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public urzadNadaniaFullType[] getUrzedyNadania() {
            // An empty argument array still has to be passed, because the method takes no inputs.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1249753540 + -1061789998) ^ 187963946), new object[0]);
            return ((urzadNadaniaFullType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getUrzedyNadaniaAsync() {
            this.getUrzedyNadaniaAsync(null);
        }
        
        /// <summary>
        /// Reuses this operation's callback once it exists.
        /// </summary>
        public void getUrzedyNadaniaAsync(object userState) {
            if ((this.getUrzedyNadaniaOperationCompleted == null)) {
                this.getUrzedyNadaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUrzedyNadaniaOperationCompleted);
            }
            // Starts the parameterless request asynchronously.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(430170676 >> 3 ^ 53772026), new object[0], this.getUrzedyNadaniaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUrzedyNadaniaCompleted only if it has subscribers.
        /// </summary>
        private void OngetUrzedyNadaniaOperationCompleted(object arg) {
            if ((this.getUrzedyNadaniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUrzedyNadaniaCompleted(this, new getUrzedyNadaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation whose reply elements are named urzadWydaniaEPrzesylki and mapped
        /// to the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUrzedyWydajaceEPrzesylki", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("urzadWydaniaEPrzesylki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public urzadWydaniaEPrzesylkiType[] getUrzedyWydajaceEPrzesylki() {
            // Passes an empty argument array and returns index 0 of the reply.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1883704424 ^ 1883704968)), new object[0]);
            return ((urzadWydaniaEPrzesylkiType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getUrzedyWydajaceEPrzesylkiAsync() {
            this.getUrzedyWydajaceEPrzesylkiAsync(null);
        }
        
        /// <summary>
        /// Lazily wires the completion callback.
        /// </summary>
        public void getUrzedyWydajaceEPrzesylkiAsync(object userState) {
            if ((this.getUrzedyWydajaceEPrzesylkiOperationCompleted == null)) {
                this.getUrzedyWydajaceEPrzesylkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUrzedyWydajaceEPrzesylkiOperationCompleted);
            }
            // Starts the call asynchronously with no arguments.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(608725432 ^ 608725848), new object[0], this.getUrzedyWydajaceEPrzesylkiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUrzedyWydajaceEPrzesylkiCompleted only when a handler exists.
        /// </summary>
        private void OngetUrzedyWydajaceEPrzesylkiOperationCompleted(object arg) {
            if ((this.getUrzedyWydajaceEPrzesylkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUrzedyWydajaceEPrzesylkiCompleted(this, new getUrzedyWydajaceEPrzesylkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// urzadNadaniaSpecified decides whether the urzadNadania element is sent at all. When it
        /// is false, the element is left out whatever urzadNadania holds. IWDContent is written as
        /// base64Binary, so its raw bytes are base64-encoded into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/uploadIWDContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void uploadIWDContent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int urzadNadania, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool urzadNadaniaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")] byte[] IWDContent, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idEnvelopeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out envelopeStatusType envelopeStatus, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool envelopeStatusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string envelopeFilename) {
            // The array carries three entries, matching the three input parameters in order,
            // including the Specified flag that the serializer reads.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(679327106 + 1545492899) ^ -2070148033), new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        IWDContent});
            // The method returns void, so the six out parameters fill indexes 0 to 5 in
            // declaration order.
            idEnvelope = ((int)(results[0]));
            // When this flag is false, no idEnvelope element came back and the id above is just
            // the default 0.
            idEnvelopeSpecified = ((bool)(results[1]));
            envelopeStatus = ((envelopeStatusType)(results[2]));
            // As with idEnvelope, envelopeStatus is only meaningful when this flag is true.
            envelopeStatusSpecified = ((bool)(results[3]));
            // Errors arrive at index 4 as data, so a failed upload can return normally with no
            // exception.
            error = ((errorType[])(results[4]));
            // Last out parameter. It is read at index 5 because it is declared after error.
            envelopeFilename = ((string)(results[5]));
        }
        
        /// <summary>
        /// Forwards a null userState with the same three inputs.
        /// </summary>
        public void uploadIWDContentAsync(int urzadNadania, bool urzadNadaniaSpecified, byte[] IWDContent) {
            this.uploadIWDContentAsync(urzadNadania, urzadNadaniaSpecified, IWDContent, null);
        }
        
        /// <summary>
        /// The asynchronous version returns none of the six outputs directly. They reach the caller
        /// only through the completed event's results.
        /// </summary>
        public void uploadIWDContentAsync(int urzadNadania, bool urzadNadaniaSpecified, byte[] IWDContent, object userState) {
            if ((this.uploadIWDContentOperationCompleted == null)) {
                this.uploadIWDContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadIWDContentOperationCompleted);
            }
            // Starts the upload without blocking, with the same argument order as the synchronous
            // call.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1076566149 ^ 1076566943)), new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        IWDContent}, this.uploadIWDContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises uploadIWDContentCompleted only when it has subscribers.
        /// </summary>
        private void OnuploadIWDContentOperationCompleted(object arg) {
            if ((this.uploadIWDContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadIWDContentCompleted(this, new uploadIWDContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned IWDContent element is base64Binary, so the serializer decodes it back into
        /// raw bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/downloadIWDContent", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IWDContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] downloadIWDContent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // One argument, the envelope id.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1905973843 ^ 1905973613)), new object[] {
                        idEnvelope});
            // Errors sit at index 1 because the decoded content is the return value at index 0.
            error = ((errorType[])(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void downloadIWDContentAsync(int idEnvelope) {
            this.downloadIWDContentAsync(idEnvelope, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's completion callback.
        /// </summary>
        public void downloadIWDContentAsync(int idEnvelope, object userState) {
            if ((this.downloadIWDContentOperationCompleted == null)) {
                this.downloadIWDContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndownloadIWDContentOperationCompleted);
            }
            // Starts the download asynchronously. The bytes and errors arrive later in Results.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1643035650 << 2 ^ 2017791174)), new object[] {
                        idEnvelope}, this.downloadIWDContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises downloadIWDContentCompleted only if a handler is attached.
        /// </summary>
        private void OndownloadIWDContentOperationCompleted(object arg) {
            if ((this.downloadIWDContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadIWDContentCompleted(this, new downloadIWDContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The new password is sent as a plain string element inside the request body. Any errors
        /// come back as the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/changePassword", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] changePassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newPassword) {
            // The argument array holds only newPassword.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(726778850 ^ 726777988)), new object[] {
                        newPassword});
            // Index 0 holds the error array.
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void changePasswordAsync(string newPassword) {
            this.changePasswordAsync(newPassword, null);
        }
        
        /// <summary>
        /// Reuses the cached callback once it has been created.
        /// </summary>
        public void changePasswordAsync(string newPassword, object userState) {
            if ((this.changePasswordOperationCompleted == null)) {
                this.changePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangePasswordOperationCompleted);
            }
            // Starts the password change without blocking.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1250244110 ^ 1250243944)), new object[] {
                        newPassword}, this.changePasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises changePasswordCompleted only when it has subscribers.
        /// </summary>
        private void OnchangePasswordOperationCompleted(object arg) {
            if ((this.changePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.changePasswordCompleted(this, new changePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element dataWygasniecia is an xs:date, so the returned DateTime carries a day
        /// with no time of day.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPasswordExpiredDate", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataWygasniecia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime getPasswordExpiredDate() {
            // No inputs, so the argument array is empty.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(962666695 << 3 ^ -888601154)), new object[0]);
            // DateTime is a value type, so index 0 is unboxed here.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getPasswordExpiredDateAsync() {
            this.getPasswordExpiredDateAsync(null);
        }
        
        /// <summary>
        /// Lazily wires the completion callback.
        /// </summary>
        public void getPasswordExpiredDateAsync(object userState) {
            if ((this.getPasswordExpiredDateOperationCompleted == null)) {
                this.getPasswordExpiredDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPasswordExpiredDateOperationCompleted);
            }
            // Starts the request asynchronously with no arguments.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1368112786 ^ -1368112408)), new object[0], this.getPasswordExpiredDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPasswordExpiredDateCompleted only if a handler is attached.
        /// </summary>
        private void OngetPasswordExpiredDateOperationCompleted(object arg) {
            if ((this.getPasswordExpiredDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPasswordExpiredDateCompleted(this, new getPasswordExpiredDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/hello", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hello([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string @in) {
            // Sends the single string argument.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1012234970 ^ 1281265443 ^ 1879832143)), new object[] {
                        @in});
            // The returned string is taken from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void helloAsync(string @in) {
            this.helloAsync(@in, null);
        }
        
        /// <summary>
        /// Reuses the cached callback once it exists.
        /// </summary>
        public void helloAsync(string @in, object userState) {
            if ((this.helloOperationCompleted == null)) {
                this.helloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhelloOperationCompleted);
            }
            // Starts the call asynchronously.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1512057387 ^ -1512057245)), new object[] {
                        @in}, this.helloOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises helloCompleted only if it has subscribers.
        /// </summary>
        private void OnhelloOperationCompleted(object arg) {
            if ((this.helloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.helloCompleted(this, new helloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// guid is written as repeated guid elements, one per array entry. idBuforSpecified
        /// controls whether idBufor is sent: when it is false, the element is left out of the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddresLabelByGuid", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("content", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public addressLabelContent[] getAddresLabelByGuid([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // All three inputs go into the argument array in order, including the Specified flag
            // the serializer reads.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1722001859 - -630919555) ^ -1091083260), new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            // The content array is the return value at index 0, so errors come from index 1.
            error = ((errorType[])(results[1]));
            return ((addressLabelContent[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState with the same three inputs.
        /// </summary>
        public void getAddresLabelByGuidAsync(string[] guid, int idBufor, bool idBuforSpecified) {
            this.getAddresLabelByGuidAsync(guid, idBufor, idBuforSpecified, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's callback before the first asynchronous call.
        /// </summary>
        public void getAddresLabelByGuidAsync(string[] guid, int idBufor, bool idBuforSpecified, object userState) {
            if ((this.getAddresLabelByGuidOperationCompleted == null)) {
                this.getAddresLabelByGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAddresLabelByGuidOperationCompleted);
            }
            // Starts the request without blocking, with the same argument order as the synchronous
            // version.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(754840606 - -276254265) ^ 1031094675), new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified}, this.getAddresLabelByGuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAddresLabelByGuidCompleted only when a handler is attached. Results keeps
        /// content at index 0 and errors at index 1.
        /// </summary>
        private void OngetAddresLabelByGuidOperationCompleted(object arg) {
            if ((this.getAddresLabelByGuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAddresLabelByGuidCompleted(this, new getAddresLabelByGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
