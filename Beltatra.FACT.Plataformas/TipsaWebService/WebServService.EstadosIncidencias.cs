/*
 * Client-side SOAP proxy calls on WebServService. Each remote operation has four parts: a blocking
 * method that calls Invoke and casts the first result, two Async overloads that start InvokeAsync
 * without blocking, and a private handler that turns the finished call into a typed Completed
 * event. Each sync/async group shares one SendOrPostCallback field, which is created on the first
 * async call and reused after that. Every call is sent as document/literal wrapped and carries the
 * ROClientIDHeaderValue header both out and back. The object arrays passed to Invoke and
 * InvokeAsync must list the arguments in the same order as the method parameters.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;

namespace Beltatra.FACT.Plataformas.TipsaWebService
{
    public partial class WebServService : SoapHttpClientProtocol
    {

        /// <summary>
        /// The InOut header direction makes the proxy put the ROClientIDHeaderValue member into the
        /// request and refresh it from the response header, so the value one call receives is what
        /// a later call sends. Wrapped literal style means the body is one
        /// WebServService___ConsEtiquetaEnvio3 element in the tempuri namespace, with one child per
        /// parameter. The string result is read from the strEtiqueta child of the response wrapper.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio3", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio3", ResponseElementName = "WebServService___ConsEtiquetaEnvio3Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio3(string strCodAgeOri, string strAlbaran, int intIdRepDet) { return ((string)(this.Invoke("ConsEtiquetaEnvio3", new object[] { strCodAgeOri, strAlbaran, intIdRepDet })[0])); }

        /// <summary>
        /// This overload passes a null userState. The Completed event therefore reports UserState
        /// as null, and handlers cannot tell overlapping calls apart by it.
        /// </summary>
        public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran, int intIdRepDet) { this.ConsEtiquetaEnvio3Async(strCodAgeOri, strAlbaran, intIdRepDet, null); }

        /// <summary>
        /// The callback delegate is built once and kept in the field, so later async calls reuse
        /// it. InvokeAsync returns at once. When the request finishes, it hands an
        /// InvokeCompletedEventArgs to that callback through the async operation created for this
        /// call, which normally runs on the caller's synchronization context.
        /// </summary>
        public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, object userState) { if ((this.ConsEtiquetaEnvio3OperationCompleted == null)) { this.ConsEtiquetaEnvio3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio3OperationCompleted); }; this.InvokeAsync("ConsEtiquetaEnvio3", new object[] { strCodAgeOri, strAlbaran, intIdRepDet }, this.ConsEtiquetaEnvio3OperationCompleted, userState); }

        /// <summary>
        /// The handler unwraps the InvokeCompletedEventArgs and forwards its results, error, cancel
        /// flag and userState in a typed event. If nobody has subscribed, the outcome is dropped,
        /// including any error.
        /// </summary>
        private void OnConsEtiquetaEnvio3OperationCompleted(object arg) { if ((this.ConsEtiquetaEnvio3Completed != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEtiquetaEnvio3Completed(this, new ConsEtiquetaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// The request matches ConsEtiquetaEnvio3 with strFormato added as a fourth child element.
        /// The reply is still read from strEtiqueta.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio4", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio4", ResponseElementName = "WebServService___ConsEtiquetaEnvio4Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio4(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato) { return ((string)(this.Invoke("ConsEtiquetaEnvio4", new object[] { strCodAgeOri, strAlbaran, intIdRepDet, strFormato })[0])); }

        /// <summary>
        /// Same as the four-argument call but with a null userState, so completions of parallel
        /// calls carry no state to tell them apart.
        /// </summary>
        public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato) { this.ConsEtiquetaEnvio4Async(strCodAgeOri, strAlbaran, intIdRepDet, strFormato, null); }

        /// <summary>
        /// Reuses or creates the shared callback field, then queues the request with the four
        /// arguments in signature order.
        /// </summary>
        public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato, object userState) { if ((this.ConsEtiquetaEnvio4OperationCompleted == null)) { this.ConsEtiquetaEnvio4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio4OperationCompleted); }; this.InvokeAsync("ConsEtiquetaEnvio4", new object[] { strCodAgeOri, strAlbaran, intIdRepDet, strFormato }, this.ConsEtiquetaEnvio4OperationCompleted, userState); }

        /// <summary>
        /// Raises ConsEtiquetaEnvio4Completed only when a handler is attached. Otherwise the
        /// finished call leaves no trace.
        /// </summary>
        private void OnConsEtiquetaEnvio4OperationCompleted(object arg) { if ((this.ConsEtiquetaEnvio4Completed != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEtiquetaEnvio4Completed(this, new ConsEtiquetaEnvio4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// Extends the version 4 request with strNumBulto after strFormato. The five values are
        /// sent in exactly this order as named child elements.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio5", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio5", ResponseElementName = "WebServService___ConsEtiquetaEnvio5Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio5(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato, string strNumBulto) { return ((string)(this.Invoke("ConsEtiquetaEnvio5", new object[] { strCodAgeOri, strAlbaran, intIdRepDet, strFormato, strNumBulto })[0])); }

        /// <summary>
        /// Delegates with a null userState to the six-argument overload.
        /// </summary>
        public void ConsEtiquetaEnvio5Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato, string strNumBulto) { this.ConsEtiquetaEnvio5Async(strCodAgeOri, strAlbaran, intIdRepDet, strFormato, strNumBulto, null); }

        /// <summary>
        /// The first async call creates the callback, and every later call reuses it. The five
        /// arguments must stay aligned with the parameter list of ConsEtiquetaEnvio5.
        /// </summary>
        public void ConsEtiquetaEnvio5Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, string strFormato, string strNumBulto, object userState) { if ((this.ConsEtiquetaEnvio5OperationCompleted == null)) { this.ConsEtiquetaEnvio5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio5OperationCompleted); }; this.InvokeAsync("ConsEtiquetaEnvio5", new object[] { strCodAgeOri, strAlbaran, intIdRepDet, strFormato, strNumBulto }, this.ConsEtiquetaEnvio5OperationCompleted, userState); }

        /// <summary>
        /// Copies the raw Results array, error, cancel flag and userState into
        /// ConsEtiquetaEnvio5CompletedEventArgs for subscribers.
        /// </summary>
        private void OnConsEtiquetaEnvio5OperationCompleted(object arg) { if ((this.ConsEtiquetaEnvio5Completed != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEtiquetaEnvio5Completed(this, new ConsEtiquetaEnvio5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// Adds intPosIni at the end of the version 5 request. The second parameter here is spelled
        /// StrAlbaran. With the wrapped style, parameter names become request element names, so
        /// renaming it changes the element the service receives.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio6", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio6", ResponseElementName = "WebServService___ConsEtiquetaEnvio6Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio6(string strCodAgeOri, string StrAlbaran, int intIdRepDet, string strFormato, string strNumBulto, int intPosIni) { return ((string)(this.Invoke("ConsEtiquetaEnvio6", new object[] { strCodAgeOri, StrAlbaran, intIdRepDet, strFormato, strNumBulto, intPosIni })[0])); }

        /// <summary>
        /// Forwards to the userState overload with null, keeping the StrAlbaran spelling in the
        /// forwarded call.
        /// </summary>
        public void ConsEtiquetaEnvio6Async(string strCodAgeOri, string StrAlbaran, int intIdRepDet, string strFormato, string strNumBulto, int intPosIni) { this.ConsEtiquetaEnvio6Async(strCodAgeOri, StrAlbaran, intIdRepDet, strFormato, strNumBulto, intPosIni, null); }

        /// <summary>
        /// Creates the callback once, then starts the six-argument request asynchronously in
        /// signature order.
        /// </summary>
        public void ConsEtiquetaEnvio6Async(string strCodAgeOri, string StrAlbaran, int intIdRepDet, string strFormato, string strNumBulto, int intPosIni, object userState) { if ((this.ConsEtiquetaEnvio6OperationCompleted == null)) { this.ConsEtiquetaEnvio6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio6OperationCompleted); }; this.InvokeAsync("ConsEtiquetaEnvio6", new object[] { strCodAgeOri, StrAlbaran, intIdRepDet, strFormato, strNumBulto, intPosIni }, this.ConsEtiquetaEnvio6OperationCompleted, userState); }

        /// <summary>
        /// Forwards the completed call's data to ConsEtiquetaEnvio6Completed, or does nothing when
        /// that event has no handlers.
        /// </summary>
        private void OnConsEtiquetaEnvio6OperationCompleted(object arg) { if ((this.ConsEtiquetaEnvio6Completed != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEtiquetaEnvio6Completed(this, new ConsEtiquetaEnvio6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// Replaces the single strNumBulto of version 6 with strNumBultoDesde and strNumBultoHasta,
        /// sent in that order and before intPosIni. This makes seven child elements in all.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio7", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio7", ResponseElementName = "WebServService___ConsEtiquetaEnvio7Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio7(string strCodAgeOri, string StrAlbaran, int intIdRepDet, string strFormato, string strNumBultoDesde, string strNumBultoHasta, int intPosIni) { return ((string)(this.Invoke("ConsEtiquetaEnvio7", new object[] { strCodAgeOri, StrAlbaran, intIdRepDet, strFormato, strNumBultoDesde, strNumBultoHasta, intPosIni })[0])); }

        /// <summary>
        /// Passes a null userState to the eight-argument overload.
        /// </summary>
        public void ConsEtiquetaEnvio7Async(string strCodAgeOri, string StrAlbaran, int intIdRepDet, string strFormato, string strNumBultoDesde, string strNumBultoHasta, int intPosIni) { this.ConsEtiquetaEnvio7Async(strCodAgeOri, StrAlbaran, intIdRepDet, strFormato, strNumBultoDesde, strNumBultoHasta, intPosIni, null); }

        /// <summary>
        /// Same lazy callback setup as the other operations. The seven values in the array must
        /// match the seven parameters one to one.
        /// </summary>
        public void ConsEtiquetaEnvio7Async(string strCodAgeOri, string StrAlbaran, int intIdRepDet, string strFormato, string strNumBultoDesde, string strNumBultoHasta, int intPosIni, object userState) { if ((this.ConsEtiquetaEnvio7OperationCompleted == null)) { this.ConsEtiquetaEnvio7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio7OperationCompleted); }; this.InvokeAsync("ConsEtiquetaEnvio7", new object[] { strCodAgeOri, StrAlbaran, intIdRepDet, strFormato, strNumBultoDesde, strNumBultoHasta, intPosIni }, this.ConsEtiquetaEnvio7OperationCompleted, userState); }

        /// <summary>
        /// Unwraps the InvokeCompletedEventArgs and raises ConsEtiquetaEnvio7Completed with all
        /// four pieces of the outcome.
        /// </summary>
        private void OnConsEtiquetaEnvio7OperationCompleted(object arg) { if ((this.ConsEtiquetaEnvio7Completed != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEtiquetaEnvio7Completed(this, new ConsEtiquetaEnvio7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// Unlike the lookup calls, this response holds two values. strCodOut is the return
        /// element, and a second element is bound to the out parameter dtFecHoraAltaOut. Only
        /// strXmlArticulos and boGrabarPedido are sent.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaPedido", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___GrabaPedido", ResponseElementName = "WebServService___GrabaPedidoResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaPedido(string strXmlArticulos, bool boGrabarPedido, out System.DateTime dtFecHoraAltaOut)
        {
            // Invoke returns the return value at index 0, followed by out parameters in
            // declaration order. For this operation the array therefore holds the code string and
            // then the date. A SOAP fault surfaces here as an exception, before either value is
            // read.
            object[] results = this.Invoke("GrabaPedido", new object[] {
                        strXmlArticulos,
                        boGrabarPedido});
            // The boxed out value is unboxed before the method returns, because C# requires
            // dtFecHoraAltaOut to be assigned on every normal exit.
            dtFecHoraAltaOut = ((System.DateTime)(results[1]));
            // Index 0 is the strCodOut element, cast to string.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The async form has no out parameter. The date reaches the caller only through the
        /// Completed event's results.
        /// </summary>
        public void GrabaPedidoAsync(string strXmlArticulos, bool boGrabarPedido)
        {
            // Delegates with a null userState, so this call cannot be picked out by state in the
            // event.
            this.GrabaPedidoAsync(strXmlArticulos, boGrabarPedido, null);
        }

        /// <summary>
        /// The userState is returned on the event args, letting one handler match replies to the
        /// calls that started them.
        /// </summary>
        public void GrabaPedidoAsync(string strXmlArticulos, bool boGrabarPedido, object userState)
        {
            // Creates the callback only on the first async GrabaPedido call. Later calls reuse the
            // stored delegate.
            if ((this.GrabaPedidoOperationCompleted == null))
            {
                // Binds the stored callback to OnGrabaPedidoOperationCompleted, which runs when
                // the request finishes.
                this.GrabaPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPedidoOperationCompleted);
            }
            // Sends only the two input values. The out date is not part of the request and comes
            // back in the response results.
            this.InvokeAsync("GrabaPedido", new object[] {
                        strXmlArticulos,
                        boGrabarPedido}, this.GrabaPedidoOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the finished async GrabaPedido call and turns it into the typed
        /// GrabaPedidoCompleted event.
        /// </summary>
        private void OnGrabaPedidoOperationCompleted(object arg)
        {
            // Skips all work when no handler is attached. In that case both returned values and
            // any error are lost.
            if ((this.GrabaPedidoCompleted != null))
            {
                // The argument is cast to InvokeCompletedEventArgs, which carries the Results
                // array produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array, so handlers get the code at index 0 and the out
                // date at index 1, as in the synchronous method.
                this.GrabaPedidoCompleted(this, new GrabaPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// intUltVersion is declared long, so it is sent as a 64-bit value despite its prefix.
        /// strEnvios and intUltVersion are sent in this order, and the reply string comes from the
        /// strEnvEstados element.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstadosUltimo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEnvEstadosUltimo", ResponseElementName = "WebServService___ConsEnvEstadosUltimoResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstadosUltimo(string strEnvios, long intUltVersion) { return ((string)(this.Invoke("ConsEnvEstadosUltimo", new object[] { strEnvios, intUltVersion })[0])); }

        /// <summary>
        /// Null userState overload for ConsEnvEstadosUltimo.
        /// </summary>
        public void ConsEnvEstadosUltimoAsync(string strEnvios, long intUltVersion) { this.ConsEnvEstadosUltimoAsync(strEnvios, intUltVersion, null); }

        /// <summary>
        /// Lazily builds the shared callback, then queues the two-argument request. The long stays
        /// boxed as long in the object array.
        /// </summary>
        public void ConsEnvEstadosUltimoAsync(string strEnvios, long intUltVersion, object userState) { if ((this.ConsEnvEstadosUltimoOperationCompleted == null)) { this.ConsEnvEstadosUltimoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosUltimoOperationCompleted); }; this.InvokeAsync("ConsEnvEstadosUltimo", new object[] { strEnvios, intUltVersion }, this.ConsEnvEstadosUltimoOperationCompleted, userState); }

        /// <summary>
        /// Raises ConsEnvEstadosUltimoCompleted with the unwrapped result, error, cancel flag and
        /// userState, but only if it has a subscriber.
        /// </summary>
        private void OnConsEnvEstadosUltimoOperationCompleted(object arg) { if ((this.ConsEnvEstadosUltimoCompleted != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEnvEstadosUltimoCompleted(this, new ConsEnvEstadosUltimoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// Sends three strings in the order strCodAgeCargo, strCodAgeOri, strAlbaran. The answer is
        /// read from strUltimoEstadoEnvio.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsUltimoEstadoEnvio", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsUltimoEstadoEnvio", ResponseElementName = "WebServService___ConsUltimoEstadoEnvioResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strUltimoEstadoEnvio")]
        public string ConsUltimoEstadoEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) { return ((string)(this.Invoke("ConsUltimoEstadoEnvio", new object[] { strCodAgeCargo, strCodAgeOri, strAlbaran })[0])); }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsUltimoEstadoEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) { this.ConsUltimoEstadoEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null); }

        /// <summary>
        /// Creates the callback on first use, then starts the three-string request without
        /// blocking.
        /// </summary>
        public void ConsUltimoEstadoEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) { if ((this.ConsUltimoEstadoEnvioOperationCompleted == null)) { this.ConsUltimoEstadoEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsUltimoEstadoEnvioOperationCompleted); }; this.InvokeAsync("ConsUltimoEstadoEnvio", new object[] { strCodAgeCargo, strCodAgeOri, strAlbaran }, this.ConsUltimoEstadoEnvioOperationCompleted, userState); }

        /// <summary>
        /// Forwards the outcome to ConsUltimoEstadoEnvioCompleted when a handler exists.
        /// </summary>
        private void OnConsUltimoEstadoEnvioOperationCompleted(object arg) { if ((this.ConsUltimoEstadoEnvioCompleted != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsUltimoEstadoEnvioCompleted(this, new ConsUltimoEstadoEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// Takes the same three parameters, in the same order, as ConsUltimoEstadoEnvio, but reads
        /// its reply from the strEnvIncidencias element.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvIncidencias", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEnvIncidencias", ResponseElementName = "WebServService___ConsEnvIncidenciasResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidencias")]
        public string ConsEnvIncidencias(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) { return ((string)(this.Invoke("ConsEnvIncidencias", new object[] { strCodAgeCargo, strCodAgeOri, strAlbaran })[0])); }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) { this.ConsEnvIncidenciasAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null); }

        /// <summary>
        /// Shared-callback setup followed by the asynchronous three-argument request.
        /// </summary>
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) { if ((this.ConsEnvIncidenciasOperationCompleted == null)) { this.ConsEnvIncidenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasOperationCompleted); }; this.InvokeAsync("ConsEnvIncidencias", new object[] { strCodAgeCargo, strCodAgeOri, strAlbaran }, this.ConsEnvIncidenciasOperationCompleted, userState); }

        /// <summary>
        /// Wraps the finished call in ConsEnvIncidenciasCompletedEventArgs and raises the event
        /// only when someone listens.
        /// </summary>
        private void OnConsEnvIncidenciasOperationCompleted(object arg) { if ((this.ConsEnvIncidenciasCompleted != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEnvIncidenciasCompleted(this, new ConsEnvIncidenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// The only input is a DateTime, which the serializer writes as an xs:dateTime value. The
        /// caller's choice of local or UTC time therefore affects the moment the service receives.
        /// The reply uses the same strEnvEstados element name as ConsEnvEstadosUltimo.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstadosFecha", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEnvEstadosFecha", ResponseElementName = "WebServService___ConsEnvEstadosFechaResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstadosFecha(System.DateTime dtFecha) { return ((string)(this.Invoke("ConsEnvEstadosFecha", new object[] { dtFecha })[0])); }

        /// <summary>
        /// Null userState overload for the date query.
        /// </summary>
        public void ConsEnvEstadosFechaAsync(System.DateTime dtFecha) { this.ConsEnvEstadosFechaAsync(dtFecha, null); }

        /// <summary>
        /// Builds the callback on first use and queues the one-element request. The DateTime is
        /// boxed into the argument array.
        /// </summary>
        public void ConsEnvEstadosFechaAsync(System.DateTime dtFecha, object userState) { if ((this.ConsEnvEstadosFechaOperationCompleted == null)) { this.ConsEnvEstadosFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosFechaOperationCompleted); }; this.InvokeAsync("ConsEnvEstadosFecha", new object[] { dtFecha }, this.ConsEnvEstadosFechaOperationCompleted, userState); }

        /// <summary>
        /// Forwards result, error, cancel flag and userState to ConsEnvEstadosFechaCompleted if it
        /// has subscribers.
        /// </summary>
        private void OnConsEnvEstadosFechaOperationCompleted(object arg) { if ((this.ConsEnvEstadosFechaCompleted != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEnvEstadosFechaCompleted(this, new ConsEnvEstadosFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// Mirrors ConsEnvEstadosFecha with a single date argument, but calls
        /// ConsEnvIncidenciasFecha and reads strEnvIncidencias.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvIncidenciasFecha", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEnvIncidenciasFecha", ResponseElementName = "WebServService___ConsEnvIncidenciasFechaResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidencias")]
        public string ConsEnvIncidenciasFecha(System.DateTime dtFecha) { return ((string)(this.Invoke("ConsEnvIncidenciasFecha", new object[] { dtFecha })[0])); }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsEnvIncidenciasFechaAsync(System.DateTime dtFecha) { this.ConsEnvIncidenciasFechaAsync(dtFecha, null); }

        /// <summary>
        /// Reuses or creates the stored callback, then starts the date request asynchronously.
        /// </summary>
        public void ConsEnvIncidenciasFechaAsync(System.DateTime dtFecha, object userState) { if ((this.ConsEnvIncidenciasFechaOperationCompleted == null)) { this.ConsEnvIncidenciasFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasFechaOperationCompleted); }; this.InvokeAsync("ConsEnvIncidenciasFecha", new object[] { dtFecha }, this.ConsEnvIncidenciasFechaOperationCompleted, userState); }

        /// <summary>
        /// Raises ConsEnvIncidenciasFechaCompleted with the unwrapped outcome, or drops it when no
        /// handler is attached.
        /// </summary>
        private void OnConsEnvIncidenciasFechaOperationCompleted(object arg) { if ((this.ConsEnvIncidenciasFechaCompleted != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.ConsEnvIncidenciasFechaCompleted(this, new ConsEnvIncidenciasFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }

        /// <summary>
        /// This operation has no return element and the method is void, so nothing is read from
        /// Invoke's result. A SOAP fault still comes back as an exception. Seven values are sent,
        /// and their array order must follow the parameter list.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvIncActuacion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___GrabaEnvIncActuacion", ResponseElementName = "WebServService___GrabaEnvIncActuacionResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void GrabaEnvIncActuacion(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli, string strTipo) { this.Invoke("GrabaEnvIncActuacion", new object[] { strCodAgeCargo, strCodAgeOri, strAlbaran, intIdEnvInc, strCodTipoActu, boInclEmailCli, strTipo }); }

        /// <summary>
        /// Null userState overload. Passes all seven arguments through unchanged.
        /// </summary>
        public void GrabaEnvIncActuacionAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli, string strTipo) { this.GrabaEnvIncActuacionAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, intIdEnvInc, strCodTipoActu, boInclEmailCli, strTipo, null); }

        /// <summary>
        /// Same lazy callback setup. The int and bool arguments are boxed into the object array in
        /// signature order.
        /// </summary>
        public void GrabaEnvIncActuacionAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli, string strTipo, object userState) { if ((this.GrabaEnvIncActuacionOperationCompleted == null)) { this.GrabaEnvIncActuacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvIncActuacionOperationCompleted); }; this.InvokeAsync("GrabaEnvIncActuacion", new object[] { strCodAgeCargo, strCodAgeOri, strAlbaran, intIdEnvInc, strCodTipoActu, boInclEmailCli, strTipo }, this.GrabaEnvIncActuacionOperationCompleted, userState); }

        /// <summary>
        /// Uses the base AsyncCompletedEventArgs because there is no result to pass on. Subscribers
        /// get only the error, the cancel flag and the userState, and Results from the
        /// InvokeCompletedEventArgs is ignored.
        /// </summary>
        private void OnGrabaEnvIncActuacionOperationCompleted(object arg) { if ((this.GrabaEnvIncActuacionCompleted != null)) { System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); this.GrabaEnvIncActuacionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); } }
    }
}
