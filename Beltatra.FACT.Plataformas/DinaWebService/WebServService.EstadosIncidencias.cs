#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.DinaWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The InOut header binding makes the framework write whatever ROClientIDHeaderValue holds
        /// into the request envelope and, after the reply, store the header the server sends back
        /// into that same member. Because of this, a value returned by one call goes out with the
        /// next call on this proxy. The method attribute wraps the four arguments in one request
        /// element, expects the reply in the named response element, and reads the return value
        /// from its strEtiqueta child.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEtiquetaEnvio4Response", RequestElementName="WebServService___ConsEtiquetaEnvio4", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio4(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato) {
            // Invoke blocks until the reply arrives. Index 0 of the array it returns is cast
            // straight to string, because this operation has no out parameters. A SOAP fault or
            // transport failure surfaces as an exception from Invoke rather than as a return
            // value.
            return ((string)(this.Invoke("ConsEtiquetaEnvio4", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdRepDet,
                        strFormato})[0]));
        }

        /// <summary>
        /// Convenience overload that starts the same asynchronous call with a null userState, so
        /// the completion event receives null in UserState.
        /// </summary>
        public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato) {
            this.ConsEtiquetaEnvio4Async(strCodAgeOri, strAlbaran, intIdRepDet, strFormato, null);
        }

        /// <summary>
        /// Returns at once; the outcome arrives only through ConsEtiquetaEnvio4Completed. userState
        /// is passed through unchanged to the event arguments, which lets a caller running several
        /// calls match each result to its request, and it is also the key CancelAsync takes to
        /// cancel this call.
        /// </summary>
        public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato, object userState) {
            // The completion delegate is created only on the first async call and kept in the
            // field, so later calls reuse the same SendOrPostCallback instead of allocating a new
            // one each time.
            if ((this.ConsEtiquetaEnvio4OperationCompleted == null)) {
                this.ConsEtiquetaEnvio4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio4OperationCompleted);
            }
            // The four arguments go out in the same order as in the blocking call. InvokeAsync
            // posts the callback through the synchronization context captured at this point, so
            // when started from a UI thread the completion runs back on that thread.
            this.InvokeAsync("ConsEtiquetaEnvio4", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdRepDet,
                        strFormato}, this.ConsEtiquetaEnvio4OperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished async request; arg is the InvokeCompletedEventArgs built by
        /// InvokeAsync, holding the result array, any error, the cancel flag and the userState.
        /// </summary>
        private void OnConsEtiquetaEnvio4OperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped here, and nothing is
            // thrown on any thread.
            if ((this.ConsEtiquetaEnvio4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged to the
                // operation-specific argument type, with this proxy as sender.
                this.ConsEtiquetaEnvio4Completed(this, new ConsEtiquetaEnvio4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and wrapped document/literal binding; here the reply carries two values, the
        /// strCodOut return element and the dtFecHoraAltaOut out element, which Invoke returns in
        /// that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaPedido", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaPedidoResponse", RequestElementName="WebServService___GrabaPedido", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaPedido(string strXmlArticulos, bool boGrabarPedido, out System.DateTime dtFecHoraAltaOut) {
            // Only the two in-parameters are sent; the out parameter never appears in the request
            // array because out values travel only in the reply.
            object[] results = this.Invoke("GrabaPedido", new object[] {
                        strXmlArticulos,
                        boGrabarPedido});
            // Out values follow the return value in the result array. For a reply with code "A1"
            // and a timestamp, the array is ["A1", timestamp], and index 1 is unboxed to DateTime
            // here.
            dtFecHoraAltaOut = ((System.DateTime)(results[1]));
            // The return value sits at index 0. The out parameter is assigned first, as C#
            // requires on every path that returns normally.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The async forms have no out parameter, so the date-time value reaches the caller only
        /// through the results handed to GrabaPedidoCompleted.
        /// </summary>
        public void GrabaPedidoAsync(string strXmlArticulos, bool boGrabarPedido) {
            this.GrabaPedidoAsync(strXmlArticulos, boGrabarPedido, null);
        }

        /// <summary>
        /// Returns right after queuing the request; userState travels unchanged to
        /// GrabaPedidoCompleted and identifies this call for CancelAsync.
        /// </summary>
        public void GrabaPedidoAsync(string strXmlArticulos, bool boGrabarPedido, object userState) {
            // Creates the completion callback once per proxy instance; every later
            // GrabaPedidoAsync call reuses the stored delegate.
            if ((this.GrabaPedidoOperationCompleted == null)) {
                this.GrabaPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPedidoOperationCompleted);
            }
            // Arguments match the blocking overload's order; the reply's two values arrive in the
            // callback as a two-element results array.
            this.InvokeAsync("GrabaPedido", new object[] {
                        strXmlArticulos,
                        boGrabarPedido}, this.GrabaPedidoOperationCompleted, userState);
        }

        /// <summary>
        /// Callback for GrabaPedido completions, invoked on the context captured when the call
        /// started.
        /// </summary>
        private void OnGrabaPedidoOperationCompleted(object arg) {
            if ((this.GrabaPedidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array goes to GrabaPedidoCompletedEventArgs, with the code
                // string at 0 and the date-time at 1, together with Error, Cancelled and
                // UserState.
                this.GrabaPedidoCompleted(this, new GrabaPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second argument is a long, so the serializer writes it as an XML long value, and
        /// numbers past the 32-bit range such as 5000000000 reach the server unchanged. The reply
        /// is read from the strEnvEstados element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstadosUltimo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvEstadosUltimoResponse", RequestElementName="WebServService___ConsEnvEstadosUltimo", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstadosUltimo(string strEnvios, long intUltVersion) {
            // Invoke returns a one-element array here because the operation has no out parameters.
            object[] results = this.Invoke("ConsEnvEstadosUltimo", new object[] {
                        strEnvios,
                        intUltVersion});
            // The string cast passes a null through unchanged, so a null deserialized value
            // becomes a null return rather than an exception.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Shortcut to the overload below with a null userState.
        /// </summary>
        public void ConsEnvEstadosUltimoAsync(string strEnvios, long intUltVersion) {
            this.ConsEnvEstadosUltimoAsync(strEnvios, intUltVersion, null);
        }

        /// <summary>
        /// Non-blocking form; the string result comes later through ConsEnvEstadosUltimoCompleted,
        /// together with the userState given here.
        /// </summary>
        public void ConsEnvEstadosUltimoAsync(string strEnvios, long intUltVersion, object userState) {
            // Same create-once initialization of the completion delegate as the other operations
            // use.
            if ((this.ConsEnvEstadosUltimoOperationCompleted == null)) {
                this.ConsEnvEstadosUltimoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosUltimoOperationCompleted);
            }
            // The long is boxed into the argument array and serialized exactly as in the blocking
            // call.
            this.InvokeAsync("ConsEnvEstadosUltimo", new object[] {
                        strEnvios,
                        intUltVersion}, this.ConsEnvEstadosUltimoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion arguments into ConsEnvEstadosUltimoCompletedEventArgs and
        /// raises the event only when a handler is attached.
        /// </summary>
        private void OnConsEnvEstadosUltimoOperationCompleted(object arg) {
            if ((this.ConsEnvEstadosUltimoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstadosUltimoCompleted(this, new ConsEnvEstadosUltimoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// These attributes are listed in a different order than on some other operations, which
        /// has no effect: the header still flows both ways. The reply's strUltimoEstadoEnvio
        /// element becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsUltimoEstadoEnvio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsUltimoEstadoEnvioResponse", RequestElementName="WebServService___ConsUltimoEstadoEnvio", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strUltimoEstadoEnvio")]
        public string ConsUltimoEstadoEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // The three strings go out as strCodAgeCargo, strCodAgeOri, strAlbaran. Values are
            // matched to request elements by position, so swapping two of them would still compile
            // and send, but under the wrong element names.
            object[] results = this.Invoke("ConsUltimoEstadoEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Single return value at index 0, cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ConsUltimoEstadoEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsUltimoEstadoEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <summary>
        /// Queues the request and returns; the Completed event fires later with either the result
        /// string or the error.
        /// </summary>
        public void ConsUltimoEstadoEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The delegate is built on first use only and then kept in the field.
            if ((this.ConsUltimoEstadoEnvioOperationCompleted == null)) {
                this.ConsUltimoEstadoEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsUltimoEstadoEnvioOperationCompleted);
            }
            // Same three arguments, in the same order, as the blocking call.
            this.InvokeAsync("ConsUltimoEstadoEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsUltimoEstadoEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ConsUltimoEstadoEnvio; without a subscriber, nothing else
        /// observes the outcome.
        /// </summary>
        private void OnConsUltimoEstadoEnvioOperationCompleted(object arg) {
            if ((this.ConsUltimoEstadoEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsUltimoEstadoEnvioCompleted(this, new ConsUltimoEstadoEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-string request shape as ConsUltimoEstadoEnvio, ConsEnvTraz and
        /// ConsURLDocAgrupados, but with its own SOAP action and request element, which is how the
        /// server tells these operations apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvIncidencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvIncidenciasResponse", RequestElementName="WebServService___ConsEnvIncidencias", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidencias")]
        public string ConsEnvIncidencias(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Positional argument array; its order must stay aligned with the parameter list
            // above.
            object[] results = this.Invoke("ConsEnvIncidencias", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // The strEnvIncidencias element is returned as the result string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvIncidenciasAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <summary>
        /// Asynchronous form; userState is the handle both for matching the completion and for
        /// CancelAsync.
        /// </summary>
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The callback field is filled only when still null, so it is created once.
            if ((this.ConsEnvIncidenciasOperationCompleted == null)) {
                this.ConsEnvIncidenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasOperationCompleted);
            }
            // InvokeAsync gets the stored callback, so the completion is routed back through
            // OnConsEnvIncidenciasOperationCompleted.
            this.InvokeAsync("ConsEnvIncidencias", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvIncidenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results, error, cancellation flag and userState into
        /// ConsEnvIncidenciasCompletedEventArgs before raising the event.
        /// </summary>
        private void OnConsEnvIncidenciasOperationCompleted(object arg) {
            if ((this.ConsEnvIncidenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvIncidenciasCompleted(this, new ConsEnvIncidenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a DateTime, which the XmlSerializer writes as an xsd:dateTime. The value's
        /// Kind decides whether an offset, a Z or nothing follows the time, so Local, Utc and
        /// Unspecified values with the same clock reading produce different text on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstadosFecha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvEstadosFechaResponse", RequestElementName="WebServService___ConsEnvEstadosFecha", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstadosFecha(System.DateTime dtFecha) {
            // Single-element argument array holding the boxed DateTime.
            object[] results = this.Invoke("ConsEnvEstadosFecha", new object[] {
                        dtFecha});
            // The strEnvEstados reply is returned as a string; it shares its element name with
            // ConsEnvEstadosUltimo but belongs to a separate operation.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ConsEnvEstadosFechaAsync(System.DateTime dtFecha) {
            this.ConsEnvEstadosFechaAsync(dtFecha, null);
        }
        
        /// <summary>
        /// Starts the date-based query without blocking the caller.
        /// </summary>
        public void ConsEnvEstadosFechaAsync(System.DateTime dtFecha, object userState) {
            // The completion delegate is allocated only on the first call of this form.
            if ((this.ConsEnvEstadosFechaOperationCompleted == null)) {
                this.ConsEnvEstadosFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosFechaOperationCompleted);
            }
            // Passes the stored callback, so the result comes back through
            // OnConsEnvEstadosFechaOperationCompleted.
            this.InvokeAsync("ConsEnvEstadosFecha", new object[] {
                        dtFecha}, this.ConsEnvEstadosFechaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEnvEstadosFechaCompleted with the forwarded result, but only if a handler is
        /// subscribed.
        /// </summary>
        private void OnConsEnvEstadosFechaOperationCompleted(object arg) {
            if ((this.ConsEnvEstadosFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstadosFechaCompleted(this, new ConsEnvEstadosFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Date-only query bound to ConsEnvIncidenciasFecha; the same DateTime Kind rule governs
        /// how dtFecha is written on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvIncidenciasFecha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvIncidenciasFechaResponse", RequestElementName="WebServService___ConsEnvIncidenciasFecha", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidencias")]
        public string ConsEnvIncidenciasFecha(System.DateTime dtFecha) {
            // One boxed DateTime is the only argument sent.
            object[] results = this.Invoke("ConsEnvIncidenciasFecha", new object[] {
                        dtFecha});
            // The strEnvIncidencias reply element becomes the return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void ConsEnvIncidenciasFechaAsync(System.DateTime dtFecha) {
            this.ConsEnvIncidenciasFechaAsync(dtFecha, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the result string arrives in ConsEnvIncidenciasFechaCompleted.
        /// </summary>
        public void ConsEnvIncidenciasFechaAsync(System.DateTime dtFecha, object userState) {
            // The callback is created only when the field is still null.
            if ((this.ConsEnvIncidenciasFechaOperationCompleted == null)) {
                this.ConsEnvIncidenciasFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasFechaOperationCompleted);
            }
            // Sends the same single argument as the blocking call.
            this.InvokeAsync("ConsEnvIncidenciasFecha", new object[] {
                        dtFecha}, this.ConsEnvIncidenciasFechaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data to ConsEnvIncidenciasFechaCompletedEventArgs when a handler
        /// exists.
        /// </summary>
        private void OnConsEnvIncidenciasFechaOperationCompleted(object arg) {
            if ((this.ConsEnvIncidenciasFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvIncidenciasFechaCompleted(this, new ConsEnvIncidenciasFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has a void signature and no return-element attribute, so its reply
        /// carries no values. Success shows only as Invoke returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvIncActuacion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvIncActuacionResponse", RequestElementName="WebServService___GrabaEnvIncActuacion", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void GrabaEnvIncActuacion(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli, string strTipo) {
            // The array Invoke returns is ignored. The seven arguments go out in declared order,
            // mixing strings, an int and a bool, each written with its own XML type.
            this.Invoke("GrabaEnvIncActuacion", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        intIdEnvInc,
                        strCodTipoActu,
                        boInclEmailCli,
                        strTipo});
        }
        
        /// <summary>
        /// Null-userState overload of the async form.
        /// </summary>
        public void GrabaEnvIncActuacionAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli, string strTipo) {
            this.GrabaEnvIncActuacionAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, intIdEnvInc, strCodTipoActu, boInclEmailCli, strTipo, null);
        }
        
        /// <summary>
        /// Async form of a void operation; the completion still reports errors and cancellation,
        /// but carries no result value.
        /// </summary>
        public void GrabaEnvIncActuacionAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli, string strTipo, object userState) {
            // The delegate is built once and reused for every later call.
            if ((this.GrabaEnvIncActuacionOperationCompleted == null)) {
                this.GrabaEnvIncActuacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvIncActuacionOperationCompleted);
            }
            // Same seven-argument array, in the same order, as the blocking call.
            this.InvokeAsync("GrabaEnvIncActuacion", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        intIdEnvInc,
                        strCodTipoActu,
                        boInclEmailCli,
                        strTipo}, this.GrabaEnvIncActuacionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GrabaEnvIncActuacion.
        /// </summary>
        private void OnGrabaEnvIncActuacionOperationCompleted(object arg) {
            if ((this.GrabaEnvIncActuacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used since there is nothing to return;
                // invokeArgs.Results is not passed on.
                this.GrabaEnvIncActuacionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-string request whose reply is read from the strEnvTraz element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvTraz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvTrazResponse", RequestElementName="WebServService___ConsEnvTraz", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvTraz")]
        public string ConsEnvTraz(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // The argument order strCodAgeCargo, strCodAgeOri, strAlbaran decides which request
            // element each value fills.
            object[] results = this.Invoke("ConsEnvTraz", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Returns the single reply value as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ConsEnvTrazAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvTrazAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <summary>
        /// Queues the request; the result reaches subscribers of ConsEnvTrazCompleted.
        /// </summary>
        public void ConsEnvTrazAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The callback is created on first use and kept in the field.
            if ((this.ConsEnvTrazOperationCompleted == null)) {
                this.ConsEnvTrazOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvTrazOperationCompleted);
            }
            // Arguments mirror the blocking call.
            this.InvokeAsync("ConsEnvTraz", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvTrazOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEnvTrazCompleted with the forwarded completion data if a handler is attached.
        /// </summary>
        private void OnConsEnvTrazOperationCompleted(object arg) {
            if ((this.ConsEnvTrazCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvTrazCompleted(this, new ConsEnvTrazCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines a DateTime and a code string; the reply element is strEnvTraz, the same name
        /// ConsEnvTraz uses, although the two calls send different requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvTrazFecAge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvTrazFecAgeResponse", RequestElementName="WebServService___ConsEnvTrazFecAge", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvTraz")]
        public string ConsEnvTrazFecAge(System.DateTime dtFecha, string strCodAge) {
            // The DateTime comes first and the string second, matching the parameter order.
            object[] results = this.Invoke("ConsEnvTrazFecAge", new object[] {
                        dtFecha,
                        strCodAge});
            // The string at index 0 is returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that fills in a null userState.
        /// </summary>
        public void ConsEnvTrazFecAgeAsync(System.DateTime dtFecha, string strCodAge) {
            this.ConsEnvTrazFecAgeAsync(dtFecha, strCodAge, null);
        }
        
        /// <summary>
        /// Async form; the userState given here comes back in ConsEnvTrazFecAgeCompleted.
        /// </summary>
        public void ConsEnvTrazFecAgeAsync(System.DateTime dtFecha, string strCodAge, object userState) {
            // Lazy, single creation of the completion delegate.
            if ((this.ConsEnvTrazFecAgeOperationCompleted == null)) {
                this.ConsEnvTrazFecAgeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvTrazFecAgeOperationCompleted);
            }
            // Sends the same two arguments as the blocking form.
            this.InvokeAsync("ConsEnvTrazFecAge", new object[] {
                        dtFecha,
                        strCodAge}, this.ConsEnvTrazFecAgeOperationCompleted, userState);
        }

        /// <summary>
        /// Repackages the completion into ConsEnvTrazFecAgeCompletedEventArgs and raises the event
        /// when subscribed.
        /// </summary>
        private void OnConsEnvTrazFecAgeOperationCompleted(object arg) {
            if ((this.ConsEnvTrazFecAgeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvTrazFecAgeCompleted(this, new ConsEnvTrazFecAgeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// One string goes in and three values come out: the strEnviosDigError return element plus
        /// two int out elements, which Invoke returns as results[0], [1] and [2].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#DigitalizaEnvios", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___DigitalizaEnviosResponse", RequestElementName="WebServService___DigitalizaEnvios", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnviosDigError")]
        public string DigitalizaEnvios(string strEnviosDig, out int intRegImp, out int intRegNoImp) {
            // Only strEnviosDig is sent; the two counters exist only in the reply.
            object[] results = this.Invoke("DigitalizaEnvios", new object[] {
                        strEnviosDig});
            // The second slot is unboxed to int; for a reply array ["x", 8, 2], intRegImp becomes
            // 8.
            intRegImp = ((int)(results[1]));
            // The third slot gives intRegNoImp, which is 2 in the same example. Both out
            // parameters are set before the method returns.
            intRegNoImp = ((int)(results[2]));
            // The string at index 0 becomes the method's return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut; like the full async form, it has no out parameters.
        /// </summary>
        public void DigitalizaEnviosAsync(string strEnviosDig) {
            this.DigitalizaEnviosAsync(strEnviosDig, null);
        }
        
        /// <summary>
        /// The two counters reach an async caller only inside the three-element results array
        /// handed to DigitalizaEnviosCompleted.
        /// </summary>
        public void DigitalizaEnviosAsync(string strEnviosDig, object userState) {
            // The completion delegate is created only when the field is still null.
            if ((this.DigitalizaEnviosOperationCompleted == null)) {
                this.DigitalizaEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalizaEnviosOperationCompleted);
            }
            // Sends the single string argument, as the blocking call does.
            this.InvokeAsync("DigitalizaEnvios", new object[] {
                        strEnviosDig}, this.DigitalizaEnviosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the full results array, with Error, Cancelled and UserState, to
        /// DigitalizaEnviosCompletedEventArgs when a handler exists.
        /// </summary>
        private void OnDigitalizaEnviosOperationCompleted(object arg) {
            if ((this.DigitalizaEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalizaEnviosCompleted(this, new DigitalizaEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A DateTime and a reference string are sent, and the reply is read from the strInfEnvios
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#InfEnviosRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___InfEnviosRefResponse", RequestElementName="WebServService___InfEnviosRef", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strInfEnvios")]
        public string InfEnviosRef(System.DateTime dtFecha, string strRef) {
            // Argument order is dtFecha then strRef, matching the parameter list.
            object[] results = this.Invoke("InfEnviosRef", new object[] {
                        dtFecha,
                        strRef});
            // Returns the reply string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void InfEnviosRefAsync(System.DateTime dtFecha, string strRef) {
            this.InfEnviosRefAsync(dtFecha, strRef, null);
        }
        
        /// <summary>
        /// Starts the query without blocking; the result arrives through InfEnviosRefCompleted.
        /// </summary>
        public void InfEnviosRefAsync(System.DateTime dtFecha, string strRef, object userState) {
            // The callback is created once and then reused.
            if ((this.InfEnviosRefOperationCompleted == null)) {
                this.InfEnviosRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnviosRefOperationCompleted);
            }
            // Same two arguments, in the same order, as the blocking call.
            this.InvokeAsync("InfEnviosRef", new object[] {
                        dtFecha,
                        strRef}, this.InfEnviosRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InfEnviosRefCompleted with the repackaged completion data when subscribed.
        /// </summary>
        private void OnInfEnviosRefOperationCompleted(object arg) {
            if ((this.InfEnviosRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfEnviosRefCompleted(this, new InfEnviosRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-string request; the strURL reply element is returned as a plain string, with no
        /// parsing or validation as a URI here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsURLDocAgrupados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsURLDocAgrupadosResponse", RequestElementName="WebServService___ConsURLDocAgrupados", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strURL")]
        public string ConsURLDocAgrupados(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // Same positional order of the three strings as the other three-string operations.
            object[] results = this.Invoke("ConsURLDocAgrupados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // The string at index 0 is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut to the overload below.
        /// </summary>
        public void ConsURLDocAgrupadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsURLDocAgrupadosAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <summary>
        /// Queues the request; the string result arrives through ConsURLDocAgrupadosCompleted.
        /// </summary>
        public void ConsURLDocAgrupadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            // The delegate is allocated once, on the first async call.
            if ((this.ConsURLDocAgrupadosOperationCompleted == null)) {
                this.ConsURLDocAgrupadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsURLDocAgrupadosOperationCompleted);
            }
            // The arguments match the blocking form.
            this.InvokeAsync("ConsURLDocAgrupados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsURLDocAgrupadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler: it forwards the results to
        /// ConsURLDocAgrupadosCompletedEventArgs and raises the event only if a handler exists.
        /// </summary>
        private void OnConsURLDocAgrupadosOperationCompleted(object arg) {
            if ((this.ConsURLDocAgrupadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsURLDocAgrupadosCompleted(this, new ConsURLDocAgrupadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
