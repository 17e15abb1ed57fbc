/*
 * Calls the operations of one remote SOAP service through the SoapHttpClientProtocol base class.
 * Each public method packs its arguments, in the order the service expects, into an object array
 * and passes it with the operation name to Invoke or InvokeAsync; the attributes supply the SOAP
 * action, the wrapper element names and the namespaces. Synchronous methods unpack the returned
 * array: the return value sits at index 0 and out values follow in declaration order. Asynchronous
 * overloads cache one SendOrPostCallback per operation in a field and route completion through a
 * private handler into that operation's Completed event. Every operation sends the
 * ROClientIDHeaderValue header and reads it back from the response.
 */
namespace Beltatra.FACT.Plataformas.DinaWebService {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Direction InOut makes the protocol serialize the ROClientIDHeaderValue member into the
        /// request header and, when the response carries that header, write it back into the same
        /// member. A value the server returns on one call is therefore what the next call on this
        /// instance sends, so sharing an instance also shares that header state.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvIncActuacionLibre", RequestElementName="WebServService___GrabaEnvIncActuacionLibre", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvIncActuacionLibreResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaEnvIncActuacionLibre(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strTexto) {
            // The array order must match the wrapped request element: strCodAgeCargo,
            // strCodAgeOri, strAlbaran, intIdEnvInc, strTexto. Reordering it changes which XML
            // element each value lands in. The operation returns nothing, so the results Invoke
            // returns are ignored, and a SOAP fault from the server is thrown here as an
            // exception.
            this.Invoke("GrabaEnvIncActuacionLibre", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        intIdEnvInc,
                        strTexto});
        }
        
        /// <summary>
        /// Passes a null userState. Completion is then reported with UserState null, so a caller
        /// that starts several of these calls cannot tell them apart in the event handler.
        /// </summary>
        public void GrabaEnvIncActuacionLibreAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strTexto) {
            this.GrabaEnvIncActuacionLibreAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, intIdEnvInc, strTexto, null);
        }
        
        /// <summary>
        /// userState travels with the request and comes back unchanged in the event arguments. It
        /// is also the key the base class's CancelAsync uses to cancel this pending call.
        /// </summary>
        public void GrabaEnvIncActuacionLibreAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, int intIdEnvInc, string strTexto, object userState) {
            // The delegate is built only once and kept in the field, so repeated async calls reuse
            // the same callback instead of allocating a new one each time.
            if ((this.GrabaEnvIncActuacionLibreOperationCompleted == null)) {
                this.GrabaEnvIncActuacionLibreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvIncActuacionLibreOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later calls the cached callback with an
            // InvokeCompletedEventArgs, normally on the synchronization context that was current
            // when the call started. Errors do not throw here; they arrive in the Error property.
            this.InvokeAsync("GrabaEnvIncActuacionLibre", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        intIdEnvInc,
                        strTexto}, this.GrabaEnvIncActuacionLibreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GrabaEnvIncActuacionLibre call finishes, succeeds, fails or is
        /// cancelled.
        /// </summary>
        private void OnGrabaEnvIncActuacionLibreOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error the call
            // produced.
            if ((this.GrabaEnvIncActuacionLibreCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs to callbacks registered
                // through InvokeAsync, so this cast relies on that contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so only Error, Cancelled and UserState are
                // forwarded, in a plain AsyncCompletedEventArgs, and Results is discarded.
                this.GrabaEnvIncActuacionLibreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same InOut header handling as the other operations: the client ID header can be updated
        /// by this call's response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecIncActuacionLibre", RequestElementName="WebServService___GrabaRecIncActuacionLibre", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecIncActuacionLibreResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaRecIncActuacionLibre(string strCodRec, int intIdRecInc, string strTexto) {
            // Three values in wire order: strCodRec, intIdRecInc, strTexto. As with the other void
            // operations, a server fault surfaces as an exception, and success is signalled only
            // by returning normally.
            this.Invoke("GrabaRecIncActuacionLibre", new object[] {
                        strCodRec,
                        intIdRecInc,
                        strTexto});
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void GrabaRecIncActuacionLibreAsync(string strCodRec, int intIdRecInc, string strTexto) {
            this.GrabaRecIncActuacionLibreAsync(strCodRec, intIdRecInc, strTexto, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as GrabaEnvIncActuacionLibreAsync, using its own
        /// field so that the two operations' completions go to different events.
        /// </summary>
        public void GrabaRecIncActuacionLibreAsync(string strCodRec, int intIdRecInc, string strTexto, object userState) {
            if ((this.GrabaRecIncActuacionLibreOperationCompleted == null)) {
                this.GrabaRecIncActuacionLibreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecIncActuacionLibreOperationCompleted);
            }
            this.InvokeAsync("GrabaRecIncActuacionLibre", new object[] {
                        strCodRec,
                        intIdRecInc,
                        strTexto}, this.GrabaRecIncActuacionLibreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only status, error and user state. There is no result to pass on because the
        /// operation returns nothing.
        /// </summary>
        private void OnGrabaRecIncActuacionLibreOperationCompleted(object arg) {
            if ((this.GrabaRecIncActuacionLibreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecIncActuacionLibreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response child element strRecogida. XmlSerializer reads
        /// the return value from that element, so renaming it breaks deserialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRecogidasRef", RequestElementName="WebServService___ConsRecogidasRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecogidasRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecogida")]
        public string ConsRecogidasRef(string strRef) {
            // Sends a single reference string and blocks until the response is read or the request
            // times out.
            object[] results = this.Invoke("ConsRecogidasRef", new object[] {
                        strRef});
            // Index 0 holds the value deserialized from strRecogida. The string is returned
            // exactly as the server sent it, with no parsing here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState, so the completion event cannot tell overlapping calls
        /// apart.
        /// </summary>
        public void ConsRecogidasRefAsync(string strRef) {
            this.ConsRecogidasRefAsync(strRef, null);
        }
        
        /// <summary>
        /// Caches the callback in ConsRecogidasRefOperationCompleted on first use and then starts
        /// the request without waiting.
        /// </summary>
        public void ConsRecogidasRefAsync(string strRef, object userState) {
            if ((this.ConsRecogidasRefOperationCompleted == null)) {
                this.ConsRecogidasRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecogidasRefOperationCompleted);
            }
            this.InvokeAsync("ConsRecogidasRef", new object[] {
                        strRef}, this.ConsRecogidasRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous ConsRecogidasRef call.
        /// </summary>
        private void OnConsRecogidasRefOperationCompleted(object arg) {
            if ((this.ConsRecogidasRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes the whole Results array to
                // ConsRecogidasRefCompletedEventArgs, so a handler can read the returned string
                // from it. When Error is set, the results should not be used.
                this.ConsRecogidasRefCompleted(this, new ConsRecogidasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response carries two values: dKms, the return value, and boKmC, which maps to the
        /// out parameter. Both are read from the wrapped response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsKilometros", RequestElementName="WebServService___ConsKilometros", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsKilometrosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dKms")]
        public double ConsKilometros(string strPobla, string strCP, out bool boKmC) {
            // Only the two inputs are sent. The out parameter boKmC is not part of the request
            // array; it exists only in the response.
            object[] results = this.Invoke("ConsKilometros", new object[] {
                        strPobla,
                        strCP});
            // The out value is read from index 1, after the return value. The cast is an unboxing
            // cast, so the deserialized object must really be a bool. For example, results {12.5,
            // true} gives boKmC = true.
            boKmC = ((bool)(results[1]));
            // Continuing that example, the method returns 12.5. The out parameter is assigned
            // first, but C# requires it to be set before return anyway.
            return ((double)(results[0]));
        }
        
        public void ConsKilometrosAsync(string strPobla, string strCP) {
            this.ConsKilometrosAsync(strPobla, strCP, null);
        }
        
        /// <summary>
        /// The async form takes only the inputs. The boKmC out value has to be read from
        /// ConsKilometrosCompletedEventArgs, which receives the full results array.
        /// </summary>
        public void ConsKilometrosAsync(string strPobla, string strCP, object userState) {
            if ((this.ConsKilometrosOperationCompleted == null)) {
                this.ConsKilometrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsKilometrosOperationCompleted);
            }
            this.InvokeAsync("ConsKilometros", new object[] {
                        strPobla,
                        strCP}, this.ConsKilometrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion arguments into the typed arguments for
        /// ConsKilometrosCompleted.
        /// </summary>
        private void OnConsKilometrosOperationCompleted(object arg) {
            if ((this.ConsKilometrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array keeps the same layout as in the synchronous call, so both the
                // distance and the flag can be read from it.
                this.ConsKilometrosCompleted(this, new ConsKilometrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wraps the request in WebServService___ConsDetalleBultos and expects the return value in
        /// the strBultosDet element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsDetalleBultos", RequestElementName="WebServService___ConsDetalleBultos", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsDetalleBultosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strBultosDet")]
        public string ConsDetalleBultos(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // These are the same three identifying arguments that ValidaEnvio, BorraEnvio and
            // GrabaEnvIncActuacionLibre send, in the same order.
            object[] results = this.Invoke("ConsDetalleBultos", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState that forwards null.
        /// </summary>
        public void ConsDetalleBultosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsDetalleBultosAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <summary>
        /// Starts the request asynchronously; the result is delivered only through
        /// ConsDetalleBultosCompleted.
        /// </summary>
        public void ConsDetalleBultosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsDetalleBultosOperationCompleted == null)) {
                this.ConsDetalleBultosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsDetalleBultosOperationCompleted);
            }
            this.InvokeAsync("ConsDetalleBultos", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsDetalleBultosOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nobody is subscribed when the call completes, its returned string is lost.
        /// </summary>
        private void OnConsDetalleBultosOperationCompleted(object arg) {
            if ((this.ConsDetalleBultosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsDetalleBultosCompleted(this, new ConsDetalleBultosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is taken from the strEtiqueta element of the wrapped response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvioMasiva", RequestElementName="WebServService___ConsEtiquetaEnvioMasiva", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvioMasivaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvioMasiva(string strEnvios, int intIdRepDet, string strFormato) {
            // The array order is strEnvios, intIdRepDet, strFormato. intIdRepDet is serialized as
            // an XML integer and both strings as text, without any validation on this side.
            object[] results = this.Invoke("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        intIdRepDet,
                        strFormato});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, int intIdRepDet, string strFormato) {
            this.ConsEtiquetaEnvioMasivaAsync(strEnvios, intIdRepDet, strFormato, null);
        }
        
        /// <summary>
        /// Uses the same cache-then-invoke sequence as the other async methods, with
        /// ConsEtiquetaEnvioMasivaOperationCompleted as the cached callback.
        /// </summary>
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, int intIdRepDet, string strFormato, object userState) {
            if ((this.ConsEtiquetaEnvioMasivaOperationCompleted == null)) {
                this.ConsEtiquetaEnvioMasivaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioMasivaOperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        intIdRepDet,
                        strFormato}, this.ConsEtiquetaEnvioMasivaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in ConsEtiquetaEnvioMasivaCompletedEventArgs so the handler can read
        /// the returned string.
        /// </summary>
        private void OnConsEtiquetaEnvioMasivaOperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvioMasivaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioMasivaCompleted(this, new ConsEtiquetaEnvioMasivaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute order differs from the other operations, but attribute order has no
        /// effect: the SOAP action and the InOut header are handled the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsUltimoEnvEstadosFecha", RequestElementName="WebServService___ConsUltimoEnvEstadosFecha", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsUltimoEnvEstadosFechaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsUltimoEnvEstadosFecha(System.DateTime dtFecha) {
            // The DateTime is boxed into the argument array, and XmlSerializer writes it as an
            // xsd:dateTime value, so its Kind affects whether a time zone offset is sent.
            object[] results = this.Invoke("ConsUltimoEnvEstadosFecha", new object[] {
                        dtFecha});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsUltimoEnvEstadosFechaAsync(System.DateTime dtFecha) {
            this.ConsUltimoEnvEstadosFechaAsync(dtFecha, null);
        }
        
        /// <summary>
        /// Takes the same DateTime argument as the synchronous call and reports its string result
        /// through ConsUltimoEnvEstadosFechaCompleted.
        /// </summary>
        public void ConsUltimoEnvEstadosFechaAsync(System.DateTime dtFecha, object userState) {
            if ((this.ConsUltimoEnvEstadosFechaOperationCompleted == null)) {
                this.ConsUltimoEnvEstadosFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsUltimoEnvEstadosFechaOperationCompleted);
            }
            this.InvokeAsync("ConsUltimoEnvEstadosFecha", new object[] {
                        dtFecha}, this.ConsUltimoEnvEstadosFechaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous ConsUltimoEnvEstadosFecha call.
        /// </summary>
        private void OnConsUltimoEnvEstadosFechaOperationCompleted(object arg) {
            if ((this.ConsUltimoEnvEstadosFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsUltimoEnvEstadosFechaCompleted(this, new ConsUltimoEnvEstadosFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is taken from the strCodAgeCan element; the request carries the same
        /// two strings that ConsKilometros sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsAgeCanaliza", RequestElementName="WebServService___ConsAgeCanaliza", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsAgeCanalizaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodAgeCan")]
        public string ConsAgeCanaliza(string strPobla, string strCP) {
            // strPobla is placed before strCP, matching the order used by ConsKilometros.
            object[] results = this.Invoke("ConsAgeCanaliza", new object[] {
                        strPobla,
                        strCP});
            return ((string)(results[0]));
        }
        
        public void ConsAgeCanalizaAsync(string strPobla, string strCP) {
            this.ConsAgeCanalizaAsync(strPobla, strCP, null);
        }
        
        /// <summary>
        /// Caches the ConsAgeCanaliza callback once, then starts the call and returns immediately.
        /// </summary>
        public void ConsAgeCanalizaAsync(string strPobla, string strCP, object userState) {
            if ((this.ConsAgeCanalizaOperationCompleted == null)) {
                this.ConsAgeCanalizaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsAgeCanalizaOperationCompleted);
            }
            this.InvokeAsync("ConsAgeCanaliza", new object[] {
                        strPobla,
                        strCP}, this.ConsAgeCanalizaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsAgeCanalizaCompleted with typed arguments that include the results array.
        /// </summary>
        private void OnConsAgeCanalizaOperationCompleted(object arg) {
            if ((this.ConsAgeCanalizaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsAgeCanalizaCompleted(this, new ConsAgeCanalizaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element intCodError is deserialized as an int and becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ValidaEnvio", RequestElementName="WebServService___ValidaEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ValidaEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("intCodError")]
        public int ValidaEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            // A server-side validation result comes back as a number rather than an exception.
            // Only a transport error or a SOAP fault makes this call throw.
            object[] results = this.Invoke("ValidaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Unboxes index 0 straight to int. The meaning of each code is defined by the service,
            // and this method does not interpret it.
            return ((int)(results[0]));
        }
        
        public void ValidaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ValidaEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <summary>
        /// The async variant reports the integer through ValidaEnvioCompletedEventArgs instead of
        /// returning it.
        /// </summary>
        public void ValidaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ValidaEnvioOperationCompleted == null)) {
                this.ValidaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaEnvioOperationCompleted);
            }
            this.InvokeAsync("ValidaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ValidaEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous ValidaEnvio call, including failed and cancelled
        /// ones.
        /// </summary>
        private void OnValidaEnvioOperationCompleted(object arg) {
            if ((this.ValidaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaEnvioCompleted(this, new ValidaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is read from the strURL element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsURLDocAgrupadosRec", RequestElementName="WebServService___ConsURLDocAgrupadosRec", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsURLDocAgrupadosRecResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strURL")]
        public string ConsURLDocAgrupadosRec(string strCodRec) {
            // The string that comes back is returned as received; nothing here checks that it is a
            // valid URI.
            object[] results = this.Invoke("ConsURLDocAgrupadosRec", new object[] {
                        strCodRec});
            return ((string)(results[0]));
        }
        
        public void ConsURLDocAgrupadosRecAsync(string strCodRec) {
            this.ConsURLDocAgrupadosRecAsync(strCodRec, null);
        }
        
        /// <summary>
        /// Starts ConsURLDocAgrupadosRec asynchronously with the same single argument.
        /// </summary>
        public void ConsURLDocAgrupadosRecAsync(string strCodRec, object userState) {
            if ((this.ConsURLDocAgrupadosRecOperationCompleted == null)) {
                this.ConsURLDocAgrupadosRecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsURLDocAgrupadosRecOperationCompleted);
            }
            this.InvokeAsync("ConsURLDocAgrupadosRec", new object[] {
                        strCodRec}, this.ConsURLDocAgrupadosRecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsURLDocAgrupadosRecCompleted with the results array, when the event has
        /// subscribers.
        /// </summary>
        private void OnConsURLDocAgrupadosRecOperationCompleted(object arg) {
            if ((this.ConsURLDocAgrupadosRecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsURLDocAgrupadosRecCompleted(this, new ConsURLDocAgrupadosRecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wrapped response has three children: strEtiqRetDigOut, which is the return value,
        /// and the two integer out values, read in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#DigitalizaEnviosAcuse", RequestElementName="WebServService___DigitalizaEnviosAcuse", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___DigitalizaEnviosAcuseResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqRetDigOut")]
        public string DigitalizaEnviosAcuse(string strEtiqRetDig, out int intEnvDig, out int intEnvNoDig) {
            // Only the input string is sent. The two out integers come back solely in the
            // response.
            object[] results = this.Invoke("DigitalizaEnviosAcuse", new object[] {
                        strEtiqRetDig});
            // Out values follow the return value in the results array. For example, results {"X",
            // 3, 1} gives intEnvDig = 3.
            intEnvDig = ((int)(results[1]));
            intEnvNoDig = ((int)(results[2]));
            // Continuing the example, the method returns "X". If the out declarations were
            // reordered, their index reads would have to change to match.
            return ((string)(results[0]));
        }
        
        public void DigitalizaEnviosAcuseAsync(string strEtiqRetDig) {
            this.DigitalizaEnviosAcuseAsync(strEtiqRetDig, null);
        }
        
        /// <summary>
        /// The async form exposes none of the out values directly. A handler reads all three from
        /// the results array kept in DigitalizaEnviosAcuseCompletedEventArgs.
        /// </summary>
        public void DigitalizaEnviosAcuseAsync(string strEtiqRetDig, object userState) {
            if ((this.DigitalizaEnviosAcuseOperationCompleted == null)) {
                this.DigitalizaEnviosAcuseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalizaEnviosAcuseOperationCompleted);
            }
            this.InvokeAsync("DigitalizaEnviosAcuse", new object[] {
                        strEtiqRetDig}, this.DigitalizaEnviosAcuseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the full results array, which holds the string and both counts.
        /// </summary>
        private void OnDigitalizaEnviosAcuseOperationCompleted(object arg) {
            if ((this.DigitalizaEnviosAcuseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalizaEnviosAcuseCompleted(this, new DigitalizaEnviosAcuseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply carries two strings: strCodErrorOut as the return value and a description as
        /// the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#BorraEnvio", RequestElementName="WebServService___BorraEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___BorraEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodErrorOut")]
        public string BorraEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, out string strDesErrorOut) {
            // The three identifying arguments are sent in the same order as in ValidaEnvio.
            object[] results = this.Invoke("BorraEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            // Index 1 holds the description and index 0 the code. Both are strings, so swapping
            // the indexes would compile but return the two values in each other's places.
            strDesErrorOut = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BorraEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.BorraEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <summary>
        /// Starts BorraEnvio without waiting. The code and the description both reach the handler
        /// in the results array.
        /// </summary>
        public void BorraEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.BorraEnvioOperationCompleted == null)) {
                this.BorraEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBorraEnvioOperationCompleted);
            }
            this.InvokeAsync("BorraEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.BorraEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in BorraEnvioCompletedEventArgs when a handler is subscribed.
        /// </summary>
        private void OnBorraEnvioOperationCompleted(object arg) {
            if ((this.BorraEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BorraEnvioCompleted(this, new BorraEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response child strEstados becomes the return value; the request has a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEstadoEnvioMasivo", RequestElementName="WebServService___ConsEstadoEnvioMasivo", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEstadoEnvioMasivoResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEstados")]
        public string ConsEstadoEnvioMasivo(string strEnvios) {
            // strEnvios is sent as one string, whatever it contains; nothing here splits it or
            // counts its entries.
            object[] results = this.Invoke("ConsEstadoEnvioMasivo", new object[] {
                        strEnvios});
            return ((string)(results[0]));
        }
        
        public void ConsEstadoEnvioMasivoAsync(string strEnvios) {
            this.ConsEstadoEnvioMasivoAsync(strEnvios, null);
        }
        
        /// <summary>
        /// Caches the callback for ConsEstadoEnvioMasivo and starts the request.
        /// </summary>
        public void ConsEstadoEnvioMasivoAsync(string strEnvios, object userState) {
            if ((this.ConsEstadoEnvioMasivoOperationCompleted == null)) {
                this.ConsEstadoEnvioMasivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEstadoEnvioMasivoOperationCompleted);
            }
            this.InvokeAsync("ConsEstadoEnvioMasivo", new object[] {
                        strEnvios}, this.ConsEstadoEnvioMasivoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEstadoEnvioMasivoCompleted with the returned string available in its results.
        /// </summary>
        private void OnConsEstadoEnvioMasivoOperationCompleted(object arg) {
            if ((this.ConsEstadoEnvioMasivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEstadoEnvioMasivoCompleted(this, new ConsEstadoEnvioMasivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wrapped response returns strResultados, and the header is exchanged as for the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#BorraEnvioMasivo", RequestElementName="WebServService___BorraEnvioMasivo", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___BorraEnvioMasivoResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strResultados")]
        public string BorraEnvioMasivo(string strEnvios) {
            // Blocks until the service answers, then returns index 0 as the result string,
            // unparsed.
            object[] results = this.Invoke("BorraEnvioMasivo", new object[] {
                        strEnvios});
            return ((string)(results[0]));
        }
    }
}
