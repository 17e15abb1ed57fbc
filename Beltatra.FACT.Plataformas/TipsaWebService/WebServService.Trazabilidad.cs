/*
 * Sends requests to a SOAP web service over HTTP and turns the XML responses back into .NET
 * values. Each remote operation has three parts. A blocking method calls Invoke and unpacks the
 * returned object array. A pair of Async overloads, where the shorter one passes a null user
 * state, starts InvokeAsync. A private completion method turns the library's
 * InvokeCompletedEventArgs into the operation's own Completed event, but only if someone is
 * subscribed. Every operation sends the ROClientIDHeaderValue header and also reads it back from
 * the response (InOut), so a header value returned by one call is in place for the next call.
 */
namespace Beltatra.FACT.Plataformas.TipsaWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvTraz", RequestElementName="WebServService___ConsEnvTraz", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvTrazResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvTraz")]
        public string ConsEnvTraz(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Invoke finds the operation's SOAP metadata by this name string, so the string must
            // equal the C# method name. The array elements are matched by position to the
            // parameters. Each one is written as a child element named after its parameter, inside
            // the WebServService___ConsEnvTraz wrapper. Renaming a parameter therefore changes the
            // XML that is sent. The call blocks until the response is parsed, and it throws on
            // transport errors and SOAP faults.
            object[] results = this.Invoke("ConsEnvTraz", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Slot 0 holds the content of the strEnvTraz response element named by the return
            // attribute. There are no out parameters, so the array has no further slots. A string
            // cast lets a null slot through unchanged instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvTrazAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Passes a null user state. The Completed event then reports UserState as null, so
            // callers who start overlapping calls this way cannot tell the responses apart by that
            // value.
            this.ConsEnvTrazAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsEnvTrazAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The completion delegate is created on the first asynchronous call and kept in this
            // field. Later calls reuse the same SendOrPostCallback instead of allocating a new one
            // each time.
            if ((this.ConsEnvTrazOperationCompleted == null)) {
                // Bound to the private handler below, which InvokeAsync calls once per call when
                // the exchange ends, whether it succeeds, fails or is cancelled.
                this.ConsEnvTrazOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvTrazOperationCompleted);
            }
            // InvokeAsync returns at once and does not throw SOAP faults to the caller here. When
            // the exchange ends, it passes the cached callback an InvokeCompletedEventArgs holding
            // the results array, any exception, the cancellation flag and userState.
            this.InvokeAsync("ConsEnvTraz", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvTrazOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SynchronizationContext that was current when InvokeAsync was called, so
        /// in a UI application the handler runs on the calling thread.
        /// </summary>
        private void OnConsEnvTrazOperationCompleted(object arg) {
            // If nothing is subscribed to ConsEnvTrazCompleted, the response and any error are
            // dropped, since nothing else keeps them.
            if ((this.ConsEnvTrazCompleted != null)) {
                // SendOrPostCallback takes a plain object. InvokeAsync supplies an
                // InvokeCompletedEventArgs, and this cast gets that type back.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, so the event args receive the return value
                // in slot 0, exactly where the blocking method reads it. Error and Cancelled are
                // passed unchanged, so a failed call still raises the event, with the exception in
                // Error.
                this.ConsEnvTrazCompleted(this, new ConsEnvTrazCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvTrazFecAge", RequestElementName="WebServService___ConsEnvTrazFecAge", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvTrazFecAgeResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvTraz")]
        public string ConsEnvTrazFecAge(System.DateTime dtFecha, string strCodAge) {
            // XmlSerializer writes dtFecha as an xs:dateTime. Its time of day and DateTimeKind
            // affect the value sent, not only the calendar date. The two arguments are written in
            // this order, date first and then strCodAge.
            object[] results = this.Invoke("ConsEnvTrazFecAge", new object[] {
                        dtFecha,
                        strCodAge});
            // The response element is called strEnvTraz, the same name ConsEnvTraz uses. The two
            // responses are told apart by their wrapper elements,
            // WebServService___ConsEnvTrazFecAgeResponse versus
            // WebServService___ConsEnvTrazResponse.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvTrazFecAgeAsync(System.DateTime dtFecha, string strCodAge) {
            // The same null user state rule applies as for the other short overloads: the event's
            // UserState will be null.
            this.ConsEnvTrazFecAgeAsync(dtFecha, strCodAge, null);
        }
        
        /// <remarks/>
        public void ConsEnvTrazFecAgeAsync(System.DateTime dtFecha, string strCodAge, object userState) {
            // Each operation has its own cached callback field. A ConsEnvTrazFecAge response is
            // therefore routed only to OnConsEnvTrazFecAgeOperationCompleted, and never to another
            // operation's handler.
            if ((this.ConsEnvTrazFecAgeOperationCompleted == null)) {
                this.ConsEnvTrazFecAgeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvTrazFecAgeOperationCompleted);
            }
            this.InvokeAsync("ConsEnvTrazFecAge", new object[] {
                        dtFecha,
                        strCodAge}, this.ConsEnvTrazFecAgeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEnvTrazFecAgeCompleted with the full results array. Subscribers read the
        /// strEnvTraz string from slot 0, the same slot the blocking method reads.
        /// </summary>
        private void OnConsEnvTrazFecAgeOperationCompleted(object arg) {
            if ((this.ConsEnvTrazFecAgeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvTrazFecAgeCompleted(this, new ConsEnvTrazFecAgeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#DigitalizaEnvios", RequestElementName="WebServService___DigitalizaEnvios", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___DigitalizaEnviosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnviosDigError")]
        public string DigitalizaEnvios(string strEnviosDig, out int intRegImp, out int intRegNoImp) {
            // Only strEnviosDig goes into the request. The out parameters intRegImp and
            // intRegNoImp are never sent; Invoke reads them from the response.
            object[] results = this.Invoke("DigitalizaEnvios", new object[] {
                        strEnviosDig});
            // Invoke puts the return value first and then each out parameter in declaration order.
            // So slot 1 is intRegImp and slot 2 is intRegNoImp. Example: a response with
            // strEnviosDigError "X", intRegImp 5 and intRegNoImp 2 gives the array {"X", 5, 2}.
            intRegImp = ((int)(results[1]));
            // This is an unboxing cast, so the slot must hold a boxed int. That holds because the
            // serializer builds the slot from the out parameter's int type.
            intRegNoImp = ((int)(results[2]));
            // Each of these three assignments reads a fixed slot, so reading the return string
            // last does not change what is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalizaEnviosAsync(string strEnviosDig) {
            this.DigitalizaEnviosAsync(strEnviosDig, null);
        }
        
        /// <remarks/>
        public void DigitalizaEnviosAsync(string strEnviosDig, object userState) {
            // The asynchronous form has no out parameters. The two counts reach subscribers only
            // inside the results array that the completion handler passes on.
            if ((this.DigitalizaEnviosOperationCompleted == null)) {
                this.DigitalizaEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalizaEnviosOperationCompleted);
            }
            this.InvokeAsync("DigitalizaEnvios", new object[] {
                        strEnviosDig}, this.DigitalizaEnviosOperationCompleted, userState);
        }
        
        /// <summary>
        /// DigitalizaEnviosCompletedEventArgs gets the same three-slot array as the blocking path:
        /// the error string in slot 0, then the two counts in slots 1 and 2.
        /// </summary>
        private void OnDigitalizaEnviosOperationCompleted(object arg) {
            if ((this.DigitalizaEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalizaEnviosCompleted(this, new DigitalizaEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#InfEnviosRef", RequestElementName="WebServService___InfEnviosRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___InfEnviosRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strInfEnvios")]
        public string InfEnviosRef(System.DateTime dtFecha, string strRef) {
            // Sends the date first and then strRef, in the order of the method signature. The same
            // xs:dateTime rule as for ConsEnvTrazFecAge applies to dtFecha.
            object[] results = this.Invoke("InfEnviosRef", new object[] {
                        dtFecha,
                        strRef});
            // Slot 0 holds the strInfEnvios element named by the return attribute.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InfEnviosRefAsync(System.DateTime dtFecha, string strRef) {
            this.InfEnviosRefAsync(dtFecha, strRef, null);
        }
        
        /// <remarks/>
        public void InfEnviosRefAsync(System.DateTime dtFecha, string strRef, object userState) {
            // Caches this operation's callback on first use, so that repeated InfEnviosRefAsync
            // calls share one delegate.
            if ((this.InfEnviosRefOperationCompleted == null)) {
                this.InfEnviosRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnviosRefOperationCompleted);
            }
            this.InvokeAsync("InfEnviosRef", new object[] {
                        dtFecha,
                        strRef}, this.InfEnviosRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when InfEnviosRefCompleted has no subscribers. Otherwise it passes Results,
        /// Error, Cancelled and UserState through unchanged.
        /// </summary>
        private void OnInfEnviosRefOperationCompleted(object arg) {
            if ((this.InfEnviosRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfEnviosRefCompleted(this, new InfEnviosRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsURLDocAgrupados", RequestElementName="WebServService___ConsURLDocAgrupados", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsURLDocAgrupadosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strURL")]
        public string ConsURLDocAgrupados(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Takes the same three identifying strings as ConsEnvTraz, in the same order, but
            // sends them under a different SOAP action and wrapper, so the service treats it as a
            // separate operation.
            object[] results = this.Invoke("ConsURLDocAgrupados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Slot 0 holds the strURL response element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsURLDocAgrupadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsURLDocAgrupadosAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsURLDocAgrupadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // Same lazy, per-operation callback caching as every other Async overload.
            if ((this.ConsURLDocAgrupadosOperationCompleted == null)) {
                this.ConsURLDocAgrupadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsURLDocAgrupadosOperationCompleted);
            }
            this.InvokeAsync("ConsURLDocAgrupados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsURLDocAgrupadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the full results array, with the strURL value in slot 0, to
        /// ConsURLDocAgrupadosCompleted subscribers.
        /// </summary>
        private void OnConsURLDocAgrupadosOperationCompleted(object arg) {
            if ((this.ConsURLDocAgrupadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsURLDocAgrupadosCompleted(this, new ConsURLDocAgrupadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvIncActuacionLibre", RequestElementName="WebServService___GrabaEnvIncActuacionLibre", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvIncActuacionLibreResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaEnvIncActuacionLibre(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strTexto) {
            // This operation returns nothing, so the results array from Invoke is ignored. The
            // call still blocks and throws on a SOAP fault, so a normal return is the only sign
            // that it succeeded. intIdEnvInc is boxed and written as an integer element, fourth in
            // the order.
            this.Invoke("GrabaEnvIncActuacionLibre", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        intIdEnvInc,
                        strTexto});
        }
        
        /// <remarks/>
        public void GrabaEnvIncActuacionLibreAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strTexto) {
            // The short overload supplies a null user state, so completion events for this
            // operation carry UserState null.
            this.GrabaEnvIncActuacionLibreAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, intIdEnvInc, strTexto, null);
        }
        
        /// <remarks/>
        public void GrabaEnvIncActuacionLibreAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strTexto, object userState) {
            // Caches the callback for GrabaEnvIncActuacionLibre separately from
            // GrabaRecIncActuacionLibre, even though both operations have the same shape.
            if ((this.GrabaEnvIncActuacionLibreOperationCompleted == null)) {
                this.GrabaEnvIncActuacionLibreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvIncActuacionLibreOperationCompleted);
            }
            this.InvokeAsync("GrabaEnvIncActuacionLibre", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        intIdEnvInc,
                        strTexto}, this.GrabaEnvIncActuacionLibreOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no return value, so the plain AsyncCompletedEventArgs is used and
        /// invokeArgs.Results is not passed on. Subscribers see only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnGrabaEnvIncActuacionLibreOperationCompleted(object arg) {
            if ((this.GrabaEnvIncActuacionLibreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvIncActuacionLibreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecIncActuacionLibre", RequestElementName="WebServService___GrabaRecIncActuacionLibre", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecIncActuacionLibreResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaRecIncActuacionLibre(string strCodRec, int intIdRecInc, string strTexto) {
            // Sends three values, strCodRec, intIdRecInc and strTexto, and expects no result. As
            // with GrabaEnvIncActuacionLibre, a normal return means success and a fault throws.
            this.Invoke("GrabaRecIncActuacionLibre", new object[] {
                        strCodRec,
                        intIdRecInc,
                        strTexto});
        }
        
        /// <remarks/>
        public void GrabaRecIncActuacionLibreAsync(string strCodRec, int intIdRecInc, string strTexto) {
            this.GrabaRecIncActuacionLibreAsync(strCodRec, intIdRecInc, strTexto, null);
        }
        
        /// <remarks/>
        public void GrabaRecIncActuacionLibreAsync(string strCodRec, int intIdRecInc, string strTexto, object userState) {
            // Lazily creates and keeps this operation's own completion delegate.
            if ((this.GrabaRecIncActuacionLibreOperationCompleted == null)) {
                this.GrabaRecIncActuacionLibreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecIncActuacionLibreOperationCompleted);
            }
            this.InvokeAsync("GrabaRecIncActuacionLibre", new object[] {
                        strCodRec,
                        intIdRecInc,
                        strTexto}, this.GrabaRecIncActuacionLibreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like GrabaEnvIncActuacionLibre, it raises the event with plain AsyncCompletedEventArgs,
        /// so a failure is visible only through its Error property.
        /// </summary>
        private void OnGrabaRecIncActuacionLibreOperationCompleted(object arg) {
            if ((this.GrabaRecIncActuacionLibreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecIncActuacionLibreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRecogidasRef", RequestElementName="WebServService___ConsRecogidasRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecogidasRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecogida")]
        public string ConsRecogidasRef(string strRef) {
            // Sends only strRef, as the single child of the WebServService___ConsRecogidasRef
            // wrapper.
            object[] results = this.Invoke("ConsRecogidasRef", new object[] {
                        strRef});
            // Slot 0 holds the strRecogida element named by the return attribute.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsRecogidasRefAsync(string strRef) {
            this.ConsRecogidasRefAsync(strRef, null);
        }
        
        /// <remarks/>
        public void ConsRecogidasRefAsync(string strRef, object userState) {
            // Same one-time callback creation. The delegate stays bound to
            // OnConsRecogidasRefOperationCompleted for the life of this proxy instance.
            if ((this.ConsRecogidasRefOperationCompleted == null)) {
                this.ConsRecogidasRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecogidasRefOperationCompleted);
            }
            this.InvokeAsync("ConsRecogidasRef", new object[] {
                        strRef}, this.ConsRecogidasRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results array on, with the strRecogida string in slot 0.
        /// </summary>
        private void OnConsRecogidasRefOperationCompleted(object arg) {
            if ((this.ConsRecogidasRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecogidasRefCompleted(this, new ConsRecogidasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsKilometros", RequestElementName="WebServService___ConsKilometros", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsKilometrosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dKms")]
        public double ConsKilometros(string strPobla, string strCP, out bool boKmC) {
            // Sends strPobla and strCP. boKmC is an out parameter, so it is not part of the
            // request.
            object[] results = this.Invoke("ConsKilometros", new object[] {
                        strPobla,
                        strCP});
            // The double return value is in slot 0 and the out bool is in slot 1. Example: a
            // response with dKms 12.5 and boKmC true gives {12.5, true}, so the method returns
            // 12.5 and sets boKmC to true.
            boKmC = ((bool)(results[1]));
            // An unboxing cast: it works because the serializer creates the slot from the method's
            // double return type.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void ConsKilometrosAsync(string strPobla, string strCP) {
            this.ConsKilometrosAsync(strPobla, strCP, null);
        }
        
        /// <remarks/>
        public void ConsKilometrosAsync(string strPobla, string strCP, object userState) {
            // Each ConsKilometros call started with InvokeAsync reports back through this one
            // cached delegate.
            if ((this.ConsKilometrosOperationCompleted == null)) {
                this.ConsKilometrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsKilometrosOperationCompleted);
            }
            this.InvokeAsync("ConsKilometros", new object[] {
                        strPobla,
                        strCP}, this.ConsKilometrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// ConsKilometrosCompletedEventArgs receives the two-slot array: the distance in slot 0 and
        /// the flag in slot 1.
        /// </summary>
        private void OnConsKilometrosOperationCompleted(object arg) {
            if ((this.ConsKilometrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsKilometrosCompleted(this, new ConsKilometrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvioMasiva", RequestElementName="WebServService___ConsEtiquetaEnvioMasiva", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvioMasivaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvioMasiva(string strEnvios, int intIdRepDet, string strFormato) {
            // The three values are written in order: strEnvios, intIdRepDet as an integer element,
            // then strFormato.
            object[] results = this.Invoke("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        intIdRepDet,
                        strFormato});
            // Slot 0 holds the strEtiqueta response element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, int intIdRepDet, string strFormato) {
            this.ConsEtiquetaEnvioMasivaAsync(strEnvios, intIdRepDet, strFormato, null);
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, int intIdRepDet, string strFormato, object userState) {
            // The callback is cached separately from the one for ConsEtiquetaEnvioMasiva2, so the
            // two label operations raise different events.
            if ((this.ConsEtiquetaEnvioMasivaOperationCompleted == null)) {
                this.ConsEtiquetaEnvioMasivaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioMasivaOperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        intIdRepDet,
                        strFormato}, this.ConsEtiquetaEnvioMasivaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the strEtiqueta result on to ConsEtiquetaEnvioMasivaCompleted subscribers, along
        /// with any error.
        /// </summary>
        private void OnConsEtiquetaEnvioMasivaOperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvioMasivaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioMasivaCompleted(this, new ConsEtiquetaEnvioMasivaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvioMasiva2", RequestElementName="WebServService___ConsEtiquetaEnvioMasiva2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvioMasiva2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvioMasiva2(string strEnvios, int intIdRepDet, string strFormato, int intPosIni) {
            // Differs from ConsEtiquetaEnvioMasiva only by the extra intPosIni argument at the
            // end. It has its own SOAP action and wrapper elements, so on the wire it is a
            // different operation.
            object[] results = this.Invoke("ConsEtiquetaEnvioMasiva2", new object[] {
                        strEnvios,
                        intIdRepDet,
                        strFormato,
                        intPosIni});
            // The return element is also named strEtiqueta. It is told apart from
            // ConsEtiquetaEnvioMasiva's response by the ConsEtiquetaEnvioMasiva2Response wrapper.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvioMasiva2Async(string strEnvios, int intIdRepDet, string strFormato, int intPosIni) {
            this.ConsEtiquetaEnvioMasiva2Async(strEnvios, intIdRepDet, strFormato, intPosIni, null);
        }
        
        /// <remarks/>
        public void ConsEtiquetaEnvioMasiva2Async(string strEnvios, int intIdRepDet, string strFormato, int intPosIni, object userState) {
            // Caches the delegate bound to OnConsEtiquetaEnvioMasiva2OperationCompleted the first
            // time this overload runs.
            if ((this.ConsEtiquetaEnvioMasiva2OperationCompleted == null)) {
                this.ConsEtiquetaEnvioMasiva2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioMasiva2OperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvioMasiva2", new object[] {
                        strEnvios,
                        intIdRepDet,
                        strFormato,
                        intPosIni}, this.ConsEtiquetaEnvioMasiva2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEtiquetaEnvioMasiva2Completed only when a handler is attached. Otherwise the
        /// result is dropped.
        /// </summary>
        private void OnConsEtiquetaEnvioMasiva2OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvioMasiva2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioMasiva2Completed(this, new ConsEtiquetaEnvioMasiva2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsUltimoEnvEstadosFecha", RequestElementName="WebServService___ConsUltimoEnvEstadosFecha", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsUltimoEnvEstadosFechaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsUltimoEnvEstadosFecha(System.DateTime dtFecha) {
            // The only argument is the date, written as an xs:dateTime.
            object[] results = this.Invoke("ConsUltimoEnvEstadosFecha", new object[] {
                        dtFecha});
            // Slot 0 holds the strEnvEstados element named by the return attribute.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsUltimoEnvEstadosFechaAsync(System.DateTime dtFecha) {
            this.ConsUltimoEnvEstadosFechaAsync(dtFecha, null);
        }
        
        /// <remarks/>
        public void ConsUltimoEnvEstadosFechaAsync(System.DateTime dtFecha, object userState) {
            // Same lazy delegate caching, specific to ConsUltimoEnvEstadosFecha.
            if ((this.ConsUltimoEnvEstadosFechaOperationCompleted == null)) {
                this.ConsUltimoEnvEstadosFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsUltimoEnvEstadosFechaOperationCompleted);
            }
            this.InvokeAsync("ConsUltimoEnvEstadosFecha", new object[] {
                        dtFecha}, this.ConsUltimoEnvEstadosFechaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the result array and error state on to ConsUltimoEnvEstadosFechaCompleted
        /// subscribers.
        /// </summary>
        private void OnConsUltimoEnvEstadosFechaOperationCompleted(object arg) {
            if ((this.ConsUltimoEnvEstadosFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsUltimoEnvEstadosFechaCompleted(this, new ConsUltimoEnvEstadosFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsAgeCanaliza", RequestElementName="WebServService___ConsAgeCanaliza", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsAgeCanalizaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodAgeCan")]
        public string ConsAgeCanaliza(string strPobla, string strCP) {
            // Takes the same strPobla and strCP pair as ConsKilometros, but returns only a string
            // and has no out parameter.
            object[] results = this.Invoke("ConsAgeCanaliza", new object[] {
                        strPobla,
                        strCP});
            // Slot 0 holds the strCodAgeCan response element. Since there are no out parameters,
            // it is the only slot read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsAgeCanalizaAsync(string strPobla, string strCP) {
            this.ConsAgeCanalizaAsync(strPobla, strCP, null);
        }
        
        /// <remarks/>
        public void ConsAgeCanalizaAsync(string strPobla, string strCP, object userState) {
            // Creates the completion delegate once and reuses it for every later ConsAgeCanaliza
            // call on this instance.
            if ((this.ConsAgeCanalizaOperationCompleted == null)) {
                this.ConsAgeCanalizaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsAgeCanalizaOperationCompleted);
            }
            this.InvokeAsync("ConsAgeCanaliza", new object[] {
                        strPobla,
                        strCP}, this.ConsAgeCanalizaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsAgeCanalizaCompleted, when a handler is subscribed, with the full result
        /// array and the error, cancellation and user-state values.
        /// </summary>
        private void OnConsAgeCanalizaOperationCompleted(object arg) {
            if ((this.ConsAgeCanalizaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsAgeCanalizaCompleted(this, new ConsAgeCanalizaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
