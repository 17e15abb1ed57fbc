/*
 * Exposes remote SOAP operations as methods on the WebServService client proxy. Each operation has
 * a blocking method that passes its arguments to Invoke in declared order and casts entries of the
 * returned object array. Most operations also have an asynchronous pair that calls InvokeAsync and
 * reports back through a matching Completed event. Every operation declares ROClientIDHeaderValue
 * as an InOut SOAP header, so a header value the server returns replaces the one sent and is
 * reused on the next call. Async completion runs through a lazily created SendOrPostCallback field
 * per operation into an On...OperationCompleted method, which rewraps the base-class
 * InvokeCompletedEventArgs as an operation-specific args type.
 */
namespace Beltatra.FACT.Plataformas.EnvMasivoWebService {
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        private void OnConsEtiquetaEnvio4OperationCompleted(object arg) {
            // Runs when an asynchronous ConsEtiquetaEnvio4 call finishes. With no handler
            // subscribed to ConsEtiquetaEnvio4Completed, the outcome is dropped, including any
            // error: nothing is raised and nothing is thrown.
            if ((this.ConsEtiquetaEnvio4Completed != null)) {
                // The cast expects the InvokeCompletedEventArgs that the base class hands to the
                // callback given to InvokeAsync; any other argument type would throw
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed across unchanged, with this
                // proxy as sender, so a handler learns of a failed or cancelled call through Error
                // and Cancelled rather than through a thrown exception.
                this.ConsEtiquetaEnvio4Completed(this, new ConsEtiquetaEnvio4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio5", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEtiquetaEnvio5", ResponseElementName="WebServService___ConsEtiquetaEnvio5Response")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio5(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4) {
            // Invoke serializes the five arguments as child elements of the wrapped request
            // element named in the attribute, then blocks until the response arrives. It throws on
            // a SOAP fault or a transport failure, so no results array exists on those paths.
            object[] results = this.Invoke("ConsEtiquetaEnvio5", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        strBulto,
                        boPaginaA4,
                        intNumEtiqImpresasA4});
            // The response carries one element, strEtiqueta, so the value sits at index 0; a plain
            // reference cast lets a null element value pass through as null instead of throwing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ConsEtiquetaEnvio5Async(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4) {
            // Passing null as userState means ConsEtiquetaEnvio5Completed handlers see null in
            // UserState, so overlapping calls started through this overload cannot be told apart
            // by their state object.
            this.ConsEtiquetaEnvio5Async(strCodAgeOri, strAlbaran, strBulto, boPaginaA4, intNumEtiqImpresasA4, null);
        }

        /// <remarks/>
        public void ConsEtiquetaEnvio5Async(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4, object userState) {
            // The delegate is built on the first asynchronous call and stored, so every later call
            // reuses the same SendOrPostCallback instance.
            if ((this.ConsEtiquetaEnvio5OperationCompleted == null)) {
                this.ConsEtiquetaEnvio5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio5OperationCompleted);
            }
            // InvokeAsync returns at once and needs the same argument order as the blocking
            // method. When the exchange ends, the base class posts the callback through the
            // synchronization context captured at this call, so on a UI thread the Completed event
            // fires on that thread.
            this.InvokeAsync("ConsEtiquetaEnvio5", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        strBulto,
                        boPaginaA4,
                        intNumEtiqImpresasA4}, this.ConsEtiquetaEnvio5OperationCompleted, userState);
        }

        /// <summary>
        /// Converts the untyped callback argument into the ConsEtiquetaEnvio5Completed event, so
        /// handlers receive a typed args object built from the same four values.
        /// </summary>
        private void OnConsEtiquetaEnvio5OperationCompleted(object arg) {
            // Without a subscriber, the label result and any Error from the call are discarded
            // silently.
            if ((this.ConsEtiquetaEnvio5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvio5Completed(this, new ConsEtiquetaEnvio5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio6", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEtiquetaEnvio6", ResponseElementName="WebServService___ConsEtiquetaEnvio6Response")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiquetas")]
        public string ConsEtiquetaEnvio6(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4, string strFormato) {
            // Sends six arguments, strFormato last. Apart from that extra value, the request
            // matches ConsEtiquetaEnvio5 but travels under its own SOAP action and wrapper element
            // names.
            object[] results = this.Invoke("ConsEtiquetaEnvio6", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        strBulto,
                        boPaginaA4,
                        intNumEtiqImpresasA4,
                        strFormato});
            // The return element here is named strEtiquetas, not strEtiqueta. The XmlElement
            // attribute on the return value must match the name the server uses, or index 0 will
            // not hold the server's value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvio6Async(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4, string strFormato) {
            // The convenience overload forwards all six values plus a null state object to the
            // full overload.
            this.ConsEtiquetaEnvio6Async(strCodAgeOri, strAlbaran, strBulto, boPaginaA4, intNumEtiqImpresasA4, strFormato, null);
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvio6Async(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4, string strFormato, object userState) {
            // Created once and then reused for every later ConsEtiquetaEnvio6Async call on this
            // proxy instance.
            if ((this.ConsEtiquetaEnvio6OperationCompleted == null)) {
                this.ConsEtiquetaEnvio6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio6OperationCompleted);
            }
            // The object array is matched to this method's parameters by position, and those
            // parameters supply the element names. Reordering the entries would send values under
            // the wrong names without any compile error.
            this.InvokeAsync("ConsEtiquetaEnvio6", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        strBulto,
                        boPaginaA4,
                        intNumEtiqImpresasA4,
                        strFormato}, this.ConsEtiquetaEnvio6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEtiquetaEnvio6Completed only when something is subscribed; the Error and
        /// Cancelled flags travel inside the args rather than being thrown.
        /// </summary>
        private void OnConsEtiquetaEnvio6OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvio6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvio6Completed(this, new ConsEtiquetaEnvio6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvIncidencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEnvIncidencias", ResponseElementName="WebServService___ConsEnvIncidenciasResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidencias")]
        public string ConsEnvIncidencias(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // The three strings are sent in the order strCodAgeCargo, strCodAgeOri, strAlbaran.
            // Because they share a type, swapping two of them at a call site compiles cleanly but
            // queries with the wrong values.
            object[] results = this.Invoke("ConsEnvIncidencias", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // The strEnvIncidencias response element is returned as-is at index 0; the proxy does
            // not parse or validate its content.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Supplies null as userState, which handlers of ConsEnvIncidenciasCompleted then see
            // in UserState.
            this.ConsEnvIncidenciasAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // Checks for null first, so the callback delegate is allocated on the first
            // asynchronous call only.
            if ((this.ConsEnvIncidenciasOperationCompleted == null)) {
                this.ConsEnvIncidenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasOperationCompleted);
            }
            // Starts the request without blocking; the result reaches callers only through
            // ConsEnvIncidenciasCompleted, never as a return value.
            this.InvokeAsync("ConsEnvIncidencias", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvIncidenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completed call to ConsEnvIncidenciasCompleted, building
        /// ConsEnvIncidenciasCompletedEventArgs from the Results array and the status values.
        /// </summary>
        private void OnConsEnvIncidenciasOperationCompleted(object arg) {
            if ((this.ConsEnvIncidenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvIncidenciasCompleted(this, new ConsEnvIncidenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvIncidenciasRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEnvIncidenciasRef", ResponseElementName="WebServService___ConsEnvIncidenciasRefResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidenciasRef")]
        public string ConsEnvIncidenciasRef(string strRef) {
            // Sends only strRef, as a one-element argument array, under the ConsEnvIncidenciasRef
            // action.
            object[] results = this.Invoke("ConsEnvIncidenciasRef", new object[] {
                        strRef});
            // Index 0 holds the strEnvIncidenciasRef response element; a null element yields a
            // null return instead of an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvIncidenciasRefAsync(string strRef) {
            // Forwards to the full overload with a null state object.
            this.ConsEnvIncidenciasRefAsync(strRef, null);
        }
        
        /// <remarks/>
        public void ConsEnvIncidenciasRefAsync(string strRef, object userState) {
            // The stored delegate is reused on every later call, so all ConsEnvIncidenciasRefAsync
            // completions go through the same handler method.
            if ((this.ConsEnvIncidenciasRefOperationCompleted == null)) {
                this.ConsEnvIncidenciasRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasRefOperationCompleted);
            }
            // The single strRef value is the whole request body inside the wrapper element named
            // by the attribute.
            this.InvokeAsync("ConsEnvIncidenciasRef", new object[] {
                        strRef}, this.ConsEnvIncidenciasRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion args into ConsEnvIncidenciasRefCompletedEventArgs
        /// and raises the event, provided a handler is attached.
        /// </summary>
        private void OnConsEnvIncidenciasRefOperationCompleted(object arg) {
            if ((this.ConsEnvIncidenciasRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvIncidenciasRefCompleted(this, new ConsEnvIncidenciasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecIncidencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsRecIncidencias", ResponseElementName="WebServService___ConsRecIncidenciasResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecIncidencias")]
        public string ConsRecIncidencias(string strCodRec) {
            // Passes strCodRec as the sole argument; Invoke blocks until the ConsRecIncidencias
            // response or a fault arrives.
            object[] results = this.Invoke("ConsRecIncidencias", new object[] {
                        strCodRec});
            // The strRecIncidencias element comes back at index 0 and is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsRecIncidenciasAsync(string strCodRec) {
            // A null userState is supplied, so ConsRecIncidenciasCompleted handlers receive null
            // in UserState.
            this.ConsRecIncidenciasAsync(strCodRec, null);
        }
        
        /// <remarks/>
        public void ConsRecIncidenciasAsync(string strCodRec, object userState) {
            // The callback field is filled on first use and is then shared by all later
            // asynchronous ConsRecIncidencias calls.
            if ((this.ConsRecIncidenciasOperationCompleted == null)) {
                this.ConsRecIncidenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecIncidenciasOperationCompleted);
            }
            // Queues the call and returns immediately; completion is delivered through the
            // delegate stored in ConsRecIncidenciasOperationCompleted.
            this.InvokeAsync("ConsRecIncidencias", new object[] {
                        strCodRec}, this.ConsRecIncidenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through that delegate; it raises ConsRecIncidenciasCompleted with the
        /// Results, Error, Cancelled and UserState it was handed.
        /// </summary>
        private void OnConsRecIncidenciasOperationCompleted(object arg) {
            if ((this.ConsRecIncidenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecIncidenciasCompleted(this, new ConsRecIncidenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecIncidenciasRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsRecIncidenciasRef", ResponseElementName="WebServService___ConsRecIncidenciasRefResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecIncidenciasRef")]
        public string ConsRecIncidenciasRef(string strRef) {
            // Like ConsRecIncidencias, but keyed on strRef and sent under the
            // ConsRecIncidenciasRef action.
            object[] results = this.Invoke("ConsRecIncidenciasRef", new object[] {
                        strRef});
            // Returns the strRecIncidenciasRef element found at index 0 of the results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsRecIncidenciasRefAsync(string strRef) {
            // Delegates to the full overload, passing null as the state object.
            this.ConsRecIncidenciasRefAsync(strRef, null);
        }
        
        /// <remarks/>
        public void ConsRecIncidenciasRefAsync(string strRef, object userState) {
            // Lazily builds the SendOrPostCallback that routes completion to
            // OnConsRecIncidenciasRefOperationCompleted.
            if ((this.ConsRecIncidenciasRefOperationCompleted == null)) {
                this.ConsRecIncidenciasRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecIncidenciasRefOperationCompleted);
            }
            // Runs without blocking; any SOAP fault is reported later in the Error property of the
            // event args instead of being thrown here.
            this.InvokeAsync("ConsRecIncidenciasRef", new object[] {
                        strRef}, this.ConsRecIncidenciasRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// A missing subscriber means the completed ConsRecIncidenciasRef result is discarded.
        /// </summary>
        private void OnConsRecIncidenciasRefOperationCompleted(object arg) {
            if ((this.ConsRecIncidenciasRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecIncidenciasRefCompleted(this, new ConsRecIncidenciasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvPODDig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEnvPODDig", ResponseElementName="WebServService___ConsEnvPODDigResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strURLEnvPODDig")]
        public string ConsEnvPODDig(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Uses the same three-string argument order as ConsEnvIncidencias (strCodAgeCargo,
            // strCodAgeOri, strAlbaran) but sends it under the ConsEnvPODDig action.
            object[] results = this.Invoke("ConsEnvPODDig", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // The value comes from the strURLEnvPODDig response element at index 0 and is returned
            // as the raw string received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvPODDigAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Forwards to the overload that takes a state object, with that object set to null.
            this.ConsEnvPODDigAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsEnvPODDigAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // Ensures one reusable completion delegate exists before the call is queued.
            if ((this.ConsEnvPODDigOperationCompleted == null)) {
                this.ConsEnvPODDigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvPODDigOperationCompleted);
            }
            // The argument order must match ConsEnvPODDig's parameter list, because the array is
            // mapped to parameters by position.
            this.InvokeAsync("ConsEnvPODDig", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvPODDigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEnvPODDigCompleted when subscribed, wrapping the four completion values in
        /// ConsEnvPODDigCompletedEventArgs.
        /// </summary>
        private void OnConsEnvPODDigOperationCompleted(object arg) {
            if ((this.ConsEnvPODDigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvPODDigCompleted(this, new ConsEnvPODDigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvPODDig2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEnvPODDig2", ResponseElementName="WebServService___ConsEnvPODDig2Response")]
        [return: System.Xml.Serialization.XmlElementAttribute("strURLEnvPODDig")]
        public string ConsEnvPODDig2(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, out bool boDigitalizado) {
            // Only the three inputs go into the request; boDigitalizado is an out parameter, so it
            // is absent from the sent array and comes back as a second response element.
            object[] results = this.Invoke("ConsEnvPODDig2", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Invoke places the return value first and out values after it in declaration order.
            // For results { "x", true }, the method returns "x" and sets boDigitalizado to true. A
            // value at index 1 that is not a boxed bool makes this unboxing cast throw before
            // anything is returned.
            boDigitalizado = ((bool)(results[1]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ConsEnvPODDig2Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Forwards with a null userState, the same as the other convenience overloads.
            this.ConsEnvPODDig2Async(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsEnvPODDig2Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // Creates the completion delegate once; later ConsEnvPODDig2Async calls reuse it.
            if ((this.ConsEnvPODDig2OperationCompleted == null)) {
                this.ConsEnvPODDig2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvPODDig2OperationCompleted);
            }
            // The asynchronous form has no out parameter; the flag reaches callers only inside the
            // Results array passed on completion.
            this.InvokeAsync("ConsEnvPODDig2", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvPODDig2OperationCompleted, userState);
        }
        
        private void OnConsEnvPODDig2OperationCompleted(object arg) {
            if ((this.ConsEnvPODDig2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ConsEnvPODDig2CompletedEventArgs receives the whole Results array, so both the
                // string at index 0 and the flag at index 1 are available to asynchronous
                // handlers.
                this.ConsEnvPODDig2Completed(this, new ConsEnvPODDig2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvPODDigRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEnvPODDigRef", ResponseElementName="WebServService___ConsEnvPODDigRefResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strURLEnvPODDigRef")]
        public string ConsEnvPODDigRef(string strRef) {
            // Sends strRef alone under the ConsEnvPODDigRef action instead of the three-string key
            // used by ConsEnvPODDig.
            object[] results = this.Invoke("ConsEnvPODDigRef", new object[] {
                        strRef});
            // Reads the strURLEnvPODDigRef element from index 0 as a string, passing a null value
            // through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvPODDigRefAsync(string strRef) {
            // A null state object is passed along, so handlers see UserState as null.
            this.ConsEnvPODDigRefAsync(strRef, null);
        }
        
        /// <remarks/>
        public void ConsEnvPODDigRefAsync(string strRef, object userState) {
            // Builds the SendOrPostCallback on the first asynchronous call and keeps it in
            // ConsEnvPODDigRefOperationCompleted.
            if ((this.ConsEnvPODDigRefOperationCompleted == null)) {
                this.ConsEnvPODDigRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvPODDigRefOperationCompleted);
            }
            // Returns before the server replies; the outcome arrives later through
            // ConsEnvPODDigRefCompleted.
            this.InvokeAsync("ConsEnvPODDigRef", new object[] {
                        strRef}, this.ConsEnvPODDigRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion values as ConsEnvPODDigRefCompletedEventArgs and raises the event
        /// only when it has subscribers.
        /// </summary>
        private void OnConsEnvPODDigRefOperationCompleted(object arg) {
            if ((this.ConsEnvPODDigRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvPODDigRefCompleted(this, new ConsEnvPODDigRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#BorraEnvio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___BorraEnvio", ResponseElementName="WebServService___BorraEnvioResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("intCodError")]
        public int BorraEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Sends the same three-string key used by ConsEnvIncidencias and ConsEnvPODDig, under
            // the BorraEnvio action.
            object[] results = this.Invoke("BorraEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Unboxes the intCodError element as an int. Unlike the string casts elsewhere, a null
            // value at index 0 would throw NullReferenceException here instead of being returned.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void BorraEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Passes null as userState to the full overload.
            this.BorraEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void BorraEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // Initializes the shared completion delegate for BorraEnvio on first use only.
            if ((this.BorraEnvioOperationCompleted == null)) {
                this.BorraEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBorraEnvioOperationCompleted);
            }
            // Queues the request; the int result is not returned here and is carried instead in
            // the Results array handed to the completion callback.
            this.InvokeAsync("BorraEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.BorraEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BorraEnvioCompleted with the completion values, leaving the Error and Cancelled
        /// checks to the handler.
        /// </summary>
        private void OnBorraEnvioOperationCompleted(object arg) {
            if ((this.BorraEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BorraEnvioCompleted(this, new BorraEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvioMasiva", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___ConsEtiquetaEnvioMasiva", ResponseElementName="WebServService___ConsEtiquetaEnvioMasivaResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvioMasiva(string strEnvios, bool boPaginaA4, int intNumEtiqImpresasA4) {
            // The strEnvios value is sent as one opaque string; the proxy neither inspects nor
            // splits it, and the two print settings follow it in the request.
            object[] results = this.Invoke("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        boPaginaA4,
                        intNumEtiqImpresasA4});
            // Returns the strEtiqueta element at index 0; this is the same response element name
            // used by ConsEtiquetaEnvio5.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, bool boPaginaA4, int intNumEtiqImpresasA4) {
            // Forwards the three arguments plus a null state object.
            this.ConsEtiquetaEnvioMasivaAsync(strEnvios, boPaginaA4, intNumEtiqImpresasA4, null);
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, bool boPaginaA4, int intNumEtiqImpresasA4, object userState) {
            // The completion delegate for ConsEtiquetaEnvioMasiva is created on the first call and
            // reused on later ones.
            if ((this.ConsEtiquetaEnvioMasivaOperationCompleted == null)) {
                this.ConsEtiquetaEnvioMasivaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioMasivaOperationCompleted);
            }
            // Keeps the order strEnvios, boPaginaA4, intNumEtiqImpresasA4, matching the parameter
            // list the array is mapped to by position.
            this.InvokeAsync("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        boPaginaA4,
                        intNumEtiqImpresasA4}, this.ConsEtiquetaEnvioMasivaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a ConsEtiquetaEnvioMasivaCompleted subscriber, the returned string and any error
        /// are dropped.
        /// </summary>
        private void OnConsEtiquetaEnvioMasivaOperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvioMasivaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioMasivaCompleted(this, new ConsEtiquetaEnvioMasivaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#InfEnvEstPOD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___InfEnvEstPOD", ResponseElementName="WebServService___InfEnvEstPODResponse")]
        [return: System.Xml.Serialization.XmlElementAttribute("strInfEnvEstPOD")]
        public string InfEnvEstPOD(System.DateTime dtFecha) {
            // The DateTime is the only argument; XmlSerializer writes it into the request as an
            // xs:dateTime element value.
            object[] results = this.Invoke("InfEnvEstPOD", new object[] {
                        dtFecha});
            // Returns the strInfEnvEstPOD element from index 0 without interpreting it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InfEnvEstPODAsync(System.DateTime dtFecha) {
            // Calls the full overload with a null state object.
            this.InfEnvEstPODAsync(dtFecha, null);
        }
        
        /// <remarks/>
        public void InfEnvEstPODAsync(System.DateTime dtFecha, object userState) {
            // Lazily sets up the callback that routes completion to
            // OnInfEnvEstPODOperationCompleted.
            if ((this.InfEnvEstPODOperationCompleted == null)) {
                this.InfEnvEstPODOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnvEstPODOperationCompleted);
            }
            // Starts the asynchronous request with dtFecha as the only argument in the array.
            this.InvokeAsync("InfEnvEstPOD", new object[] {
                        dtFecha}, this.InfEnvEstPODOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InfEnvEstPODCompleted with typed args built from the Results, Error, Cancelled
        /// and UserState values.
        /// </summary>
        private void OnInfEnvEstPODOperationCompleted(object arg) {
            if ((this.InfEnvEstPODCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfEnvEstPODCompleted(this, new InfEnvEstPODCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecDestino", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="WebServService___GrabaRecDestino", ResponseElementName="WebServService___GrabaRecDestinoResponse")]
        public void GrabaRecDestino(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep) {
            // Sends thirty-three values, matched by position to the parameter list, so each entry
            // must keep its exact place: the four doubles and the many bools in particular could
            // be swapped without a compile error. No return or out values are declared, so the
            // results array from Invoke is ignored and the absence of an exception is the only
            // sign of success.
            this.Invoke("GrabaRecDestino", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep});
        }
    }
}
