/*
 * Wraps a set of remote SOAP operations as methods of the WebServService client. Every operation
 * comes in three forms: a blocking call, an async call without caller state, and an async call
 * with caller state. The blocking form hands its arguments in declared order to the base Invoke
 * and unpacks the returned object array: the return value is at index 0, then each out parameter
 * in order. The async form starts the call through InvokeAsync with a completion delegate that is
 * created lazily and then cached. That delegate's handler repackages the base completion data into
 * an operation-specific event args object and raises the matching Completed event, but only if
 * something is subscribed. Each operation is marked to send the ROClientIDHeaderValue SOAP header
 * and read it back from the response (InOut), so a value the server returns replaces the one the
 * caller set.
 */
namespace Beltatra.FACT.Plataformas.TipsaWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ValidaEnvio", RequestElementName="WebServService___ValidaEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ValidaEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("intCodError")]
        public int ValidaEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Element order in this array must match the parameter order in the request element
            // named by the SoapDocumentMethod attribute, because the wrapped literal style
            // serializes them by position. Invoke blocks until the response arrives, and a SOAP
            // fault reaches the caller as an exception instead of a value.
            object[] results = this.Invoke("ValidaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Index 0 holds the element the return attribute names intCodError. If the response
            // carries something other than an int there, this cast throws InvalidCastException
            // rather than returning a default.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void ValidaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Passing null as userState means the completion event args for this call report a
            // null UserState, so a handler cannot tell it apart from other calls started this way.
            this.ValidaEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }

        /// <remarks/>
        public void ValidaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The SendOrPostCallback is built only on the first async call and reused afterwards.
            // Later calls therefore skip allocating a new delegate, and every call routes to the
            // same handler.
            if ((this.ValidaEnvioOperationCompleted == null)) {
                this.ValidaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaEnvioOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is raised later with an
            // InvokeCompletedEventArgs that carries the results array, any error, the cancelled
            // flag and the userState passed here, so userState is the only link between this start
            // and its completion.
            this.InvokeAsync("ValidaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ValidaEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async ValidaEnvio call finishes, whether it succeeded, failed or was
        /// cancelled. An exception or cancellation is not thrown here but travels inside
        /// invokeArgs.Error and invokeArgs.Cancelled to the event args.
        /// </summary>
        private void OnValidaEnvioOperationCompleted(object arg) {
            // With no subscriber the result is dropped silently; the call still ran, but nobody is
            // told.
            if ((this.ValidaEnvioCompleted != null)) {
                // The base class always supplies an InvokeCompletedEventArgs here, which is what
                // makes this unchecked cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed through unopened, so reading the int happens in
                // ValidaEnvioCompletedEventArgs when a subscriber asks for the result, not at this
                // point.
                this.ValidaEnvioCompleted(this, new ValidaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsURLDocAgrupadosRec", RequestElementName="WebServService___ConsURLDocAgrupadosRec", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsURLDocAgrupadosRecResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strURL")]
        public string ConsURLDocAgrupadosRec(string strCodRec) {
            // The single argument becomes the only child of the wrapped request element, with no
            // out values expected back.
            object[] results = this.Invoke("ConsURLDocAgrupadosRec", new object[] {
                        strCodRec});
            // The returned element is strURL. A null or missing element gives a null string here
            // rather than an exception, since casting null to string succeeds.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsURLDocAgrupadosRecAsync(string strCodRec) {
            // Forwards with null state, as every short async overload in this class does.
            this.ConsURLDocAgrupadosRecAsync(strCodRec, null);
        }
        
        /// <remarks/>
        public void ConsURLDocAgrupadosRecAsync(string strCodRec, object userState) {
            // Same lazy caching as the other operations. Each operation keeps its own delegate
            // field, so their completions never share a handler.
            if ((this.ConsURLDocAgrupadosRecOperationCompleted == null)) {
                this.ConsURLDocAgrupadosRecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsURLDocAgrupadosRecOperationCompleted);
            }
            // Completion is reported through OnConsURLDocAgrupadosRecOperationCompleted, which
            // this delegate wraps.
            this.InvokeAsync("ConsURLDocAgrupadosRec", new object[] {
                        strCodRec}, this.ConsURLDocAgrupadosRecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into a ConsURLDocAgrupadosRecCompletedEventArgs and raises
        /// ConsURLDocAgrupadosRecCompleted only when at least one handler is attached.
        /// </summary>
        private void OnConsURLDocAgrupadosRecOperationCompleted(object arg) {
            if ((this.ConsURLDocAgrupadosRecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsURLDocAgrupadosRecCompleted(this, new ConsURLDocAgrupadosRecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#DigitalizaEnviosAcuse", RequestElementName="WebServService___DigitalizaEnviosAcuse", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___DigitalizaEnviosAcuseResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqRetDigOut")]
        public string DigitalizaEnviosAcuse(string strEtiqRetDig, out int intEnvDig, out int intEnvNoDig) {
            // Only strEtiqRetDig goes out. The two int parameters are out-only, so they add
            // nothing to the request and come back as extra response elements.
            object[] results = this.Invoke("DigitalizaEnviosAcuse", new object[] {
                        strEtiqRetDig});
            // The response array follows the return element with the out parameters in declaration
            // order. Index 1 is bound to intEnvDig; if the server lists them differently, the
            // values end up swapped with no error.
            intEnvDig = ((int)(results[1]));
            // Index 2 is bound to intEnvNoDig. Both out assignments happen before the return, as
            // C# requires, so they are set whenever the method returns normally.
            intEnvNoDig = ((int)(results[2]));
            // Index 0 is the strEtiqRetDigOut element named by the return attribute.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalizaEnviosAcuseAsync(string strEtiqRetDig) {
            // Short form with null userState; the out values are not available from this call and
            // can only be read through the completed event args.
            this.DigitalizaEnviosAcuseAsync(strEtiqRetDig, null);
        }
        
        /// <remarks/>
        public void DigitalizaEnviosAcuseAsync(string strEtiqRetDig, object userState) {
            // Lazily creates and caches the completion delegate for this operation on its first
            // async use.
            if ((this.DigitalizaEnviosAcuseOperationCompleted == null)) {
                this.DigitalizaEnviosAcuseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalizaEnviosAcuseOperationCompleted);
            }
            // The async request carries the same single argument as the blocking form, and the out
            // values come back inside the results array given to the completion handler.
            this.InvokeAsync("DigitalizaEnviosAcuse", new object[] {
                        strEtiqRetDig}, this.DigitalizaEnviosAcuseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DigitalizaEnviosAcuseCompleted with the full results array, so the event args can
        /// expose the return string and both out ints from indexes 0 to 2.
        /// </summary>
        private void OnDigitalizaEnviosAcuseOperationCompleted(object arg) {
            if ((this.DigitalizaEnviosAcuseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalizaEnviosAcuseCompleted(this, new DigitalizaEnviosAcuseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#BorraEnvio", RequestElementName="WebServService___BorraEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___BorraEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("intCodErrorOut")]
        public int BorraEnvio(string strCodAgeCar, string strCodAgeOri, string strAlbaran) {
            // Sends strCodAgeCar, strCodAgeOri and strAlbaran in that order. The first name
            // differs from ValidaEnvio's strCodAgeCargo, but only position matters in this array.
            object[] results = this.Invoke("BorraEnvio", new object[] {
                        strCodAgeCar,
                        strCodAgeOri,
                        strAlbaran});
            // Returns the element named intCodErrorOut by the return attribute. As with every cast
            // here, a non-int value throws instead of being converted.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void BorraEnvioAsync(string strCodAgeCar, string strCodAgeOri, string strAlbaran) {
            // Delegates to the stateful overload with a null userState.
            this.BorraEnvioAsync(strCodAgeCar, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void BorraEnvioAsync(string strCodAgeCar, string strCodAgeOri, string strAlbaran, object userState) {
            // The BorraEnvio completion delegate is built once and cached in its own field.
            if ((this.BorraEnvioOperationCompleted == null)) {
                this.BorraEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBorraEnvioOperationCompleted);
            }
            this.InvokeAsync("BorraEnvio", new object[] {
                        strCodAgeCar,
                        strCodAgeOri,
                        strAlbaran}, this.BorraEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to BorraEnvioCompleted subscribers, leaving any error inside the
        /// event args.
        /// </summary>
        private void OnBorraEnvioOperationCompleted(object arg) {
            if ((this.BorraEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BorraEnvioCompleted(this, new BorraEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRepPosicionGPS", RequestElementName="WebServService___ConsRepPosicionGPS", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRepPosicionGPSResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strXmlOut")]
        public string ConsRepPosicionGPS(string strEnvio, System.DateTime dFecHoraDesde, System.DateTime dFecHoraHasta, int iPagina, out int iTotalPaginasOut) {
            // The DateTime values are sent as serialized XML values, so their Kind (local, UTC or
            // unspecified) affects what the server receives. iPagina goes out as the fourth
            // element.
            object[] results = this.Invoke("ConsRepPosicionGPS", new object[] {
                        strEnvio,
                        dFecHoraDesde,
                        dFecHoraHasta,
                        iPagina});
            // Index 1 is bound to iTotalPaginasOut. Combined with the iPagina input, a caller can
            // loop on iPagina until it reaches this value, calling once per value.
            iTotalPaginasOut = ((int)(results[1]));
            // Returns the strXmlOut element as a raw string; nothing in this method parses it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsRepPosicionGPSAsync(string strEnvio, System.DateTime dFecHoraDesde, System.DateTime dFecHoraHasta, int iPagina) {
            // Null-state shortcut. The out total at index 1 reaches only the completion handler.
            this.ConsRepPosicionGPSAsync(strEnvio, dFecHoraDesde, dFecHoraHasta, iPagina, null);
        }
        
        /// <remarks/>
        public void ConsRepPosicionGPSAsync(string strEnvio, System.DateTime dFecHoraDesde, System.DateTime dFecHoraHasta, int iPagina, object userState) {
            // First async use of this operation creates the cached delegate; later ones reuse it.
            if ((this.ConsRepPosicionGPSOperationCompleted == null)) {
                this.ConsRepPosicionGPSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRepPosicionGPSOperationCompleted);
            }
            // Argument order here must match the blocking call above: strEnvio, the two DateTime
            // values, then iPagina.
            this.InvokeAsync("ConsRepPosicionGPS", new object[] {
                        strEnvio,
                        dFecHoraDesde,
                        dFecHoraHasta,
                        iPagina}, this.ConsRepPosicionGPSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ConsRepPosicionGPSCompletedEventArgs from the base results, where index 0 is the
        /// XML string and index 1 is the out int.
        /// </summary>
        private void OnConsRepPosicionGPSOperationCompleted(object arg) {
            if ((this.ConsRepPosicionGPSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRepPosicionGPSCompleted(this, new ConsRepPosicionGPSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstIncCambiosEstados", RequestElementName="WebServService___ConsEnvEstIncCambiosEstados", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstIncCambiosEstadosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstIncCambioEstado")]
        public string ConsEnvEstIncCambiosEstados(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int iPagina, out int iTotalPaginasOut) {
            // Only the two DateTime values and iPagina are sent. The order is the same as in
            // ConsRecEstIncCambiosEstados, but each goes to its own SOAP action.
            object[] results = this.Invoke("ConsEnvEstIncCambiosEstados", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin,
                        iPagina});
            // The out value bound to iTotalPaginasOut sits right after the return element at index
            // 1.
            iTotalPaginasOut = ((int)(results[1]));
            // Index 0 is strEnvEstIncCambioEstado, returned as an unparsed string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvEstIncCambiosEstadosAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int iPagina) {
            // Forwards with null userState.
            this.ConsEnvEstIncCambiosEstadosAsync(dtFecHoraEstadoInicio, dtFecHoraEstadoFin, iPagina, null);
        }
        
        /// <remarks/>
        public void ConsEnvEstIncCambiosEstadosAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int iPagina, object userState) {
            // Each of the two parallel state queries keeps its own cached delegate, so their
            // completions stay separate.
            if ((this.ConsEnvEstIncCambiosEstadosOperationCompleted == null)) {
                this.ConsEnvEstIncCambiosEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstIncCambiosEstadosOperationCompleted);
            }
            // Request order matches the blocking call so both forms serialize the same way.
            this.InvokeAsync("ConsEnvEstIncCambiosEstados", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin,
                        iPagina}, this.ConsEnvEstIncCambiosEstadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEnvEstIncCambiosEstadosCompleted when subscribed; the results array still
        /// holds both the string and the out int.
        /// </summary>
        private void OnConsEnvEstIncCambiosEstadosOperationCompleted(object arg) {
            if ((this.ConsEnvEstIncCambiosEstadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstIncCambiosEstadosCompleted(this, new ConsEnvEstIncCambiosEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRecEstIncCambiosEstados", RequestElementName="WebServService___ConsRecEstIncCambiosEstados", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstIncCambiosEstadosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstIncCambioEstado")]
        public string ConsRecEstIncCambiosEstados(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int iPagina, out int iTotalPaginasOut) {
            // Same parameter shape as ConsEnvEstIncCambiosEstados, sent to a different SOAP action
            // and read back from a different return element.
            object[] results = this.Invoke("ConsRecEstIncCambiosEstados", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin,
                        iPagina});
            // Index 1 again carries the value bound to iTotalPaginasOut.
            iTotalPaginasOut = ((int)(results[1]));
            // Index 0 is the strRecEstIncCambioEstado element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsRecEstIncCambiosEstadosAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int iPagina) {
            this.ConsRecEstIncCambiosEstadosAsync(dtFecHoraEstadoInicio, dtFecHoraEstadoFin, iPagina, null);
        }
        
        /// <remarks/>
        public void ConsRecEstIncCambiosEstadosAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int iPagina, object userState) {
            // The completion delegate is created on demand and then reused.
            if ((this.ConsRecEstIncCambiosEstadosOperationCompleted == null)) {
                this.ConsRecEstIncCambiosEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstIncCambiosEstadosOperationCompleted);
            }
            // Arguments are placed in the same positions as in the blocking call.
            this.InvokeAsync("ConsRecEstIncCambiosEstados", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin,
                        iPagina}, this.ConsRecEstIncCambiosEstadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call on to ConsRecEstIncCambiosEstadosCompleted handlers, including
        /// error and cancellation status.
        /// </summary>
        private void OnConsRecEstIncCambiosEstadosOperationCompleted(object arg) {
            if ((this.ConsRecEstIncCambiosEstadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecEstIncCambiosEstadosCompleted(this, new ConsRecEstIncCambiosEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#AsignaCodDevolucionEnvio", RequestElementName="WebServService___AsignaCodDevolucionEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___AsignaCodDevolucionEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("intCodErrorOut")]
        public int AsignaCodDevolucionEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, string strCodDevolucion) {
            // Four string arguments, with strCodDevolucion last, matching the request element's
            // child order.
            object[] results = this.Invoke("AsignaCodDevolucionEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        strCodDevolucion});
            // The result is the int element intCodErrorOut.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AsignaCodDevolucionEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, string strCodDevolucion) {
            // Uses null as userState for a fire-and-notify call.
            this.AsignaCodDevolucionEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, strCodDevolucion, null);
        }
        
        /// <remarks/>
        public void AsignaCodDevolucionEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, string strCodDevolucion, object userState) {
            // Cached per-operation delegate, built on first async use.
            if ((this.AsignaCodDevolucionEnvioOperationCompleted == null)) {
                this.AsignaCodDevolucionEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsignaCodDevolucionEnvioOperationCompleted);
            }
            this.InvokeAsync("AsignaCodDevolucionEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        strCodDevolucion}, this.AsignaCodDevolucionEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion data for AsignaCodDevolucionEnvioCompleted subscribers.
        /// </summary>
        private void OnAsignaCodDevolucionEnvioOperationCompleted(object arg) {
            if ((this.AsignaCodDevolucionEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AsignaCodDevolucionEnvioCompleted(this, new AsignaCodDevolucionEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsHojaRecogida", RequestElementName="WebServService___ConsHojaRecogida", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsHojaRecogidaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strHojaRecogida")]
        public string ConsHojaRecogida(string strCodRec) {
            // A single string argument, sent in the same way as ConsURLDocAgrupadosRec but to a
            // different SOAP action and return element.
            object[] results = this.Invoke("ConsHojaRecogida", new object[] {
                        strCodRec});
            // Returns the strHojaRecogida element; a null element gives null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsHojaRecogidaAsync(string strCodRec) {
            this.ConsHojaRecogidaAsync(strCodRec, null);
        }
        
        /// <remarks/>
        public void ConsHojaRecogidaAsync(string strCodRec, object userState) {
            // Lazily builds and caches this operation's completion delegate.
            if ((this.ConsHojaRecogidaOperationCompleted == null)) {
                this.ConsHojaRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsHojaRecogidaOperationCompleted);
            }
            this.InvokeAsync("ConsHojaRecogida", new object[] {
                        strCodRec}, this.ConsHojaRecogidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsHojaRecogidaCompleted only when a handler exists; otherwise the result is
        /// discarded.
        /// </summary>
        private void OnConsHojaRecogidaOperationCompleted(object arg) {
            if ((this.ConsHojaRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsHojaRecogidaCompleted(this, new ConsHojaRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsAlbaranEnvio", RequestElementName="WebServService___ConsAlbaranEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsAlbaranEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbEnt")]
        public string ConsAlbaranEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Sends the same three identifying strings as ValidaEnvio, but the reply is a string,
            // not an error code.
            object[] results = this.Invoke("ConsAlbaranEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Index 0 is strAlbEnt, returned as an unparsed string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsAlbaranEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsAlbaranEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsAlbaranEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The delegate is created once per client instance for this operation.
            if ((this.ConsAlbaranEnvioOperationCompleted == null)) {
                this.ConsAlbaranEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsAlbaranEnvioOperationCompleted);
            }
            this.InvokeAsync("ConsAlbaranEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsAlbaranEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the results array to ConsAlbaranEnvioCompletedEventArgs, which casts it when a
        /// subscriber reads the result.
        /// </summary>
        private void OnConsAlbaranEnvioOperationCompleted(object arg) {
            if ((this.ConsAlbaranEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsAlbaranEnvioCompleted(this, new ConsAlbaranEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvSeguimiento", RequestElementName="WebServService___GrabaEnvSeguimiento", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvSeguimientoResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("intIdOut")]
        public int GrabaEnvSeguimiento(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, string strObs, bool boGrave, out System.DateTime dtFecHoraAltaOut, out int intCodErrorOut) {
            // The bool boGrave is sent as the fifth element, after strObs. The two out parameters
            // are not sent at all.
            object[] results = this.Invoke("GrabaEnvSeguimiento", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        strObs,
                        boGrave});
            // Index 1 is cast straight to DateTime. Because DateTime is a value type, a missing or
            // null element here throws rather than giving a default.
            dtFecHoraAltaOut = ((System.DateTime)(results[1]));
            // Index 2 is the value bound to intCodErrorOut. It follows the DateTime, because the
            // out parameters come back in declaration order.
            intCodErrorOut = ((int)(results[2]));
            // The return value at index 0 is the intIdOut element, separate from the error code at
            // index 2, so a caller has to check both.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvSeguimientoAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, string strObs, bool boGrave) {
            this.GrabaEnvSeguimientoAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, strObs, boGrave, null);
        }
        
        /// <remarks/>
        public void GrabaEnvSeguimientoAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, string strObs, bool boGrave, object userState) {
            if ((this.GrabaEnvSeguimientoOperationCompleted == null)) {
                this.GrabaEnvSeguimientoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvSeguimientoOperationCompleted);
            }
            // Five arguments in the same order as the blocking form; the DateTime and error
            // outputs reach only the completion handler.
            this.InvokeAsync("GrabaEnvSeguimiento", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        strObs,
                        boGrave}, this.GrabaEnvSeguimientoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GrabaEnvSeguimientoCompleted with the three-element results array left intact.
        /// </summary>
        private void OnGrabaEnvSeguimientoOperationCompleted(object arg) {
            if ((this.GrabaEnvSeguimientoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvSeguimientoCompleted(this, new GrabaEnvSeguimientoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ImprimeEnvSeguimiento", RequestElementName="WebServService___ImprimeEnvSeguimiento", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ImprimeEnvSeguimientoResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvSeguimientoOut")]
        public string ImprimeEnvSeguimiento(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Same three-string request shape as ConsAlbaranEnvio, aimed at the
            // ImprimeEnvSeguimiento action.
            object[] results = this.Invoke("ImprimeEnvSeguimiento", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Returns the strEnvSeguimientoOut element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ImprimeEnvSeguimientoAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ImprimeEnvSeguimientoAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ImprimeEnvSeguimientoAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The completion delegate is built once and cached for this operation.
            if ((this.ImprimeEnvSeguimientoOperationCompleted == null)) {
                this.ImprimeEnvSeguimientoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImprimeEnvSeguimientoOperationCompleted);
            }
            this.InvokeAsync("ImprimeEnvSeguimiento", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ImprimeEnvSeguimientoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to ImprimeEnvSeguimientoCompleted subscribers.
        /// </summary>
        private void OnImprimeEnvSeguimientoOperationCompleted(object arg) {
            if ((this.ImprimeEnvSeguimientoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImprimeEnvSeguimientoCompleted(this, new ImprimeEnvSeguimientoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Cancels the pending async call that was started with this same userState object. A
            // call started through a short overload has a null userState, so it can only be
            // matched by passing null here.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Returns true only for an absolute URL whose host equals localHost (ignoring case) and
        /// whose port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty input returns false before Uri parsing, because System.Uri would throw
            // on either.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed string makes this constructor throw UriFormatException,
            // which is not caught here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                // Reached only when the port test and the host test both pass.
                return true;
            }
            // Any other absolute URL, including a remote host on a high port, ends up here.
            return false;
        }
    }
}
