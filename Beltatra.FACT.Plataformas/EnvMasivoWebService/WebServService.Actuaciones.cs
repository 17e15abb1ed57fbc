/*
 * Exposes remote SOAP operations as ordinary client methods. Each operation has three parts: a
 * blocking method that calls Invoke and casts the returned object array, a pair of Async overloads
 * that start InvokeAsync, and a private handler that turns the raw InvokeCompletedEventArgs into
 * that operation's Completed event. The two paths of one operation share only a lazily created
 * SendOrPostCallback field and the event it raises. Every operation sends the
 * ROClientIDHeaderValue member as an in/out SOAP header, so whatever the server returns in that
 * header replaces the stored value and is sent again on later calls through the same instance.
 * Returned strings are handed back as received, with no parsing here.
 */
namespace Beltatra.FACT.Plataformas.EnvMasivoWebService
{
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// The return value is read from the response child element named
        /// strRecEstIncCambiosEstados, not from the method name. Because the header direction is
        /// InOut, ROClientIDHeaderValue is serialized into the request before the call and
        /// overwritten from the response header afterwards. Changing that header's value between
        /// calls therefore changes what the next call sends.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstIncCambiosEstados")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstIncCambiosEstados2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsRecEstIncCambiosEstados2Response", RequestElementName = "WebServService___ConsRecEstIncCambiosEstados2", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public string ConsRecEstIncCambiosEstados2(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int intPagina, out int intTotalPagOut)
        {
            // Invoke finds this method's SOAP metadata by the string name given here, so the
            // string must match the C# method name exactly. Renaming the method without changing
            // the string breaks the call at run time. The argument array must also keep the
            // parameter order of the signature, because the wrapped request writes one child
            // element per parameter, named after that parameter.
            object[] results = this.Invoke("ConsRecEstIncCambiosEstados2", new object[] { dtFecHoraEstadoInicio, dtFecHoraEstadoFin, intPagina });
            // Invoke returns the return value first and the out parameters after it, in
            // declaration order. For example, if the response carries the text "X" and a page
            // count of 4, results is {"X", 4}, so intTotalPagOut becomes 4.
            intTotalPagOut = ((int)(results[1]));
            // Slot 0 always holds the method's return value. A SOAP fault never reaches this line,
            // because Invoke throws a SoapException instead.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot use UserState to tell apart several
        /// overlapping calls made through this overload.
        /// </summary>
        public void ConsRecEstIncCambiosEstados2Async(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int intPagina)
        {
            this.ConsRecEstIncCambiosEstados2Async(dtFecHoraEstadoInicio, dtFecHoraEstadoFin, intPagina, null);
        }
          
        /// <summary>
        /// Returns as soon as the request has been started. The result arrives later through
        /// ConsRecEstIncCambiosEstados2Completed, and intTotalPagOut is not available as an out
        /// parameter here; it sits in the Results array of the event args instead.
        /// </summary>
        public void ConsRecEstIncCambiosEstados2Async(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, int intPagina, object userState)
        {
            // The callback delegate is built on first use and kept in a field, so later async
            // calls reuse the same instance instead of allocating a new one each time.
            if ((this.ConsRecEstIncCambiosEstados2OperationCompleted == null))
            {
                this.ConsRecEstIncCambiosEstados2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstIncCambiosEstados2OperationCompleted);
            }
            // InvokeAsync runs the callback through an AsyncOperation created for this call, so
            // the completion handler runs on the synchronization context that was current when the
            // call began, such as a UI thread. userState goes along unchanged and also serves as
            // the key for CancelAsync.
            this.InvokeAsync("ConsRecEstIncCambiosEstados2", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin,
                        intPagina}, this.ConsRecEstIncCambiosEstados2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped SendOrPostCallback back into the typed event. The arg it receives is
        /// the InvokeCompletedEventArgs that InvokeAsync builds for the callback.
        /// </summary>
        private void OnConsRecEstIncCambiosEstados2OperationCompleted(object arg)
        {
            // With no subscriber, the response, or any error it carries, is dropped silently.
            // Subscribe before calling the Async method, or the outcome is lost.
            if ((this.ConsRecEstIncCambiosEstados2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is passed on, so the event args can hold both the string
                // in slot 0 and the page count in slot 1. When Error is set, a fault is reported
                // through the args rather than thrown.
                this.ConsRecEstIncCambiosEstados2Completed(this, new ConsRecEstIncCambiosEstados2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two codes and a date range and returns the server's answer as one string read from
        /// the strFirmasEnvios element. Both DateTime values are written by XmlSerializer, which
        /// means their Kind affects the offset sent on the wire.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strFirmasEnvios")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsFirmasEnvios", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsFirmasEnviosResponse", RequestElementName = "WebServService___ConsFirmasEnvios", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public string ConsFirmasEnvios(string strCodAgeCargo, string strCodCli, System.DateTime dtFechaIni, System.DateTime dtFechaFin)
        {
            // The parameters are listed in signature order. With the Wrapped parameter style, each
            // value becomes a request child element named after its C# parameter, so renaming a
            // parameter changes the message the server receives.
            object[] results = this.Invoke("ConsFirmasEnvios", new object[] {
                        strCodAgeCargo,
                        strCodCli,
                        dtFechaIni,
                        dtFechaFin});
            // Has no out parameters, so the result array has one entry.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below but with no userState, so CancelAsync cannot target this call
        /// by a state object.
        /// </summary>
        public void ConsFirmasEnviosAsync(string strCodAgeCargo, string strCodCli, System.DateTime dtFechaIni, System.DateTime dtFechaFin)
        {
            this.ConsFirmasEnviosAsync(strCodAgeCargo, strCodCli, dtFechaIni, dtFechaFin, null);
        }
          
        /// <summary>
        /// Queues the call and returns at once. The reply reaches ConsFirmasEnviosCompleted on the
        /// caller's synchronization context.
        /// </summary>
        public void ConsFirmasEnviosAsync(string strCodAgeCargo, string strCodCli, System.DateTime dtFechaIni, System.DateTime dtFechaFin, object userState)
        {
            if ((this.ConsFirmasEnviosOperationCompleted == null))
            {
                this.ConsFirmasEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsFirmasEnviosOperationCompleted);
            }
            // The string passed to InvokeAsync must match the blocking method's name, because the
            // async path reads the SOAP attributes from that method too.
            this.InvokeAsync("ConsFirmasEnvios", new object[] {
                        strCodAgeCargo,
                        strCodCli,
                        dtFechaIni,
                        dtFechaFin}, this.ConsFirmasEnviosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts the callback argument and raises ConsFirmasEnviosCompleted with typed args that
        /// wrap the single-entry Results array.
        /// </summary>
        private void OnConsFirmasEnviosOperationCompleted(object arg)
        {
            if ((this.ConsFirmasEnviosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still raises the event: the Error property is set, and reading the
                // result from the typed args is then expected to throw rather than return a value.
                this.ConsFirmasEnviosCompleted(this, new ConsFirmasEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute and no out parameters, so the reply has no data to map. Even so, the
        /// header is still InOut, so the response can change ROClientIDHeaderValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#Logout", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___LogoutResponse", RequestElementName = "WebServService___Logout", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public void Logout()
        {
            // An empty argument array produces a request wrapper element with no children. Failure
            // shows up only as an exception thrown by Invoke.
            this.Invoke("Logout", new object[0]);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void LogoutAsync()
        {
            this.LogoutAsync(null);
        }
        
        /// <summary>
        /// Starts the request without blocking. Completion is reported through LogoutCompleted.
        /// </summary>
        public void LogoutAsync(object userState)
        {
            if ((this.LogoutOperationCompleted == null))
            {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            // Same pattern as the other operations: the lazily built callback plus an empty
            // argument array.
            this.InvokeAsync("Logout", new object[0], this.LogoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Operations that return no value are reported with the base AsyncCompletedEventArgs,
        /// which carries no result.
        /// </summary>
        private void OnLogoutOperationCompleted(object arg)
        {
            if ((this.LogoutCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, the cancel flag and the user state are passed on;
                // invokeArgs.Results is ignored because there is no value to expose.
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a code and strAlbaran and returns the string read from the strEnvIncActuaciones
        /// element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncActuaciones")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvIncActuaciones", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEnvIncActuacionesResponse", RequestElementName = "WebServService___ConsEnvIncActuaciones", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public string ConsEnvIncActuaciones(string strCodAgeCargo, string strAlbaran)
        {
            // The two arguments go in signature order. Swapping them would send each value under
            // the other's element name.
            object[] results = this.Invoke("ConsEnvIncActuaciones", new object[] {
                        strCodAgeCargo,
                        strAlbaran});
            // A null reply element comes back here as null, because the cast to string keeps null.
            return ((string)(results[0]));
        }
        
        public void ConsEnvIncActuacionesAsync(string strCodAgeCargo, string strAlbaran)
        {
            this.ConsEnvIncActuacionesAsync(strCodAgeCargo, strAlbaran, null);
        }
        
        /// <summary>
        /// The async form of ConsEnvIncActuaciones. Its reply goes to
        /// ConsEnvIncActuacionesCompleted, wrapped in the typed args built below.
        /// </summary>
        public void ConsEnvIncActuacionesAsync(string strCodAgeCargo, string strAlbaran, object userState)
        {
            if ((this.ConsEnvIncActuacionesOperationCompleted == null))
            {
                this.ConsEnvIncActuacionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncActuacionesOperationCompleted);
            }
            this.InvokeAsync("ConsEnvIncActuaciones", new object[] {
                        strCodAgeCargo,
                        strAlbaran}, this.ConsEnvIncActuacionesOperationCompleted, userState);
        }
        
        private void OnConsEnvIncActuacionesOperationCompleted(object arg)
        {
            if ((this.ConsEnvIncActuacionesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array keeps its single string entry, which the typed args expose.
                this.ConsEnvIncActuacionesCompleted(this, new ConsEnvIncActuacionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two strings, an int, a code string and a bool, and gets no value back. Success
        /// means only that Invoke returned without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvIncActuacion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaEnvIncActuacionResponse", RequestElementName = "WebServService___GrabaEnvIncActuacion", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public void GrabaEnvIncActuacion(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli)
        {
            // The bool is serialized as an XML boolean element named boInclEmailCli, and the int
            // as intIdEnvInc, both in the wrapped request.
            this.Invoke("GrabaEnvIncActuacion", new object[] {
                        strCodAgeCargo,
                        strAlbaran,
                        intIdEnvInc,
                        strCodTipoActu,
                        boInclEmailCli});
        }
        
        public void GrabaEnvIncActuacionAsync(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli)
        {
            this.GrabaEnvIncActuacionAsync(strCodAgeCargo, strAlbaran, intIdEnvInc, strCodTipoActu, boInclEmailCli, null);
        }
        
        /// <summary>
        /// The async counterpart of GrabaEnvIncActuacion. With no return value, the completed event
        /// reports only error, cancellation and userState.
        /// </summary>
        public void GrabaEnvIncActuacionAsync(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, string strCodTipoActu, bool boInclEmailCli, object userState)
        {
            if ((this.GrabaEnvIncActuacionOperationCompleted == null))
            {
                this.GrabaEnvIncActuacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvIncActuacionOperationCompleted);
            }
            this.InvokeAsync("GrabaEnvIncActuacion", new object[] {
                        strCodAgeCargo,
                        strAlbaran,
                        intIdEnvInc,
                        strCodTipoActu,
                        boInclEmailCli}, this.GrabaEnvIncActuacionOperationCompleted, userState);
        }
        
        private void OnGrabaEnvIncActuacionOperationCompleted(object arg)
        {
            if ((this.GrabaEnvIncActuacionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because the operation has no result to carry.
                this.GrabaEnvIncActuacionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a start and end DateTime and returns the string from the strEnvTraz element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvTraz")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvTraz", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEnvTrazResponse", RequestElementName = "WebServService___ConsEnvTraz", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public string ConsEnvTraz(System.DateTime dtFecHoraAltaIni, System.DateTime dtFecHoraAltaFin)
        {
            // Both dates are sent as they are, with no check that the start comes before the end.
            object[] results = this.Invoke("ConsEnvTraz", new object[] {
                        dtFecHoraAltaIni,
                        dtFecHoraAltaFin});
            return ((string)(results[0]));
        }
        
        public void ConsEnvTrazAsync(System.DateTime dtFecHoraAltaIni, System.DateTime dtFecHoraAltaFin)
        {
            this.ConsEnvTrazAsync(dtFecHoraAltaIni, dtFecHoraAltaFin, null);
        }
        
        /// <summary>
        /// The reply arrives through ConsEnvTrazCompleted. If the call is cancelled or fails, the
        /// typed args report that through Cancelled or Error instead of a value.
        /// </summary>
        public void ConsEnvTrazAsync(System.DateTime dtFecHoraAltaIni, System.DateTime dtFecHoraAltaFin, object userState)
        {
            if ((this.ConsEnvTrazOperationCompleted == null))
            {
                this.ConsEnvTrazOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvTrazOperationCompleted);
            }
            this.InvokeAsync("ConsEnvTraz", new object[] {
                        dtFecHoraAltaIni,
                        dtFecHoraAltaFin}, this.ConsEnvTrazOperationCompleted, userState);
        }
        
        private void OnConsEnvTrazOperationCompleted(object arg)
        {
            if ((this.ConsEnvTrazCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the raw Results array, whose slot 0 holds the returned string.
                this.ConsEnvTrazCompleted(this, new ConsEnvTrazCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as GrabaEnvIncActuacion, but the fourth argument is
        /// strDesTipoActuLibre instead of strCodTipoActu. Because element names come from parameter
        /// names, the two calls produce different request messages even with identical values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvIncActuacionLibre", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaEnvIncActuacionLibreResponse", RequestElementName = "WebServService___GrabaEnvIncActuacionLibre", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public void GrabaEnvIncActuacionLibre(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, string strDesTipoActuLibre, bool boInclEmailCli)
        {
            // The argument order mirrors the signature. No value is read back from the result
            // array.
            this.Invoke("GrabaEnvIncActuacionLibre", new object[] {
                        strCodAgeCargo,
                        strAlbaran,
                        intIdEnvInc,
                        strDesTipoActuLibre,
                        boInclEmailCli});
        }
        
        public void GrabaEnvIncActuacionLibreAsync(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, string strDesTipoActuLibre, bool boInclEmailCli)
        {
            this.GrabaEnvIncActuacionLibreAsync(strCodAgeCargo, strAlbaran, intIdEnvInc, strDesTipoActuLibre, boInclEmailCli, null);
        }
        
        public void GrabaEnvIncActuacionLibreAsync(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, string strDesTipoActuLibre, bool boInclEmailCli, object userState)
        {
            if ((this.GrabaEnvIncActuacionLibreOperationCompleted == null))
            {
                this.GrabaEnvIncActuacionLibreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvIncActuacionLibreOperationCompleted);
            }
            // The string passed to InvokeAsync must equal the blocking method's name, which here
            // includes the Libre suffix.
            this.InvokeAsync("GrabaEnvIncActuacionLibre", new object[] {
                        strCodAgeCargo,
                        strAlbaran,
                        intIdEnvInc,
                        strDesTipoActuLibre,
                        boInclEmailCli}, this.GrabaEnvIncActuacionLibreOperationCompleted, userState);
        }
        
        private void OnGrabaEnvIncActuacionLibreOperationCompleted(object arg)
        {
            if ((this.GrabaEnvIncActuacionLibreCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, reported with the plain AsyncCompletedEventArgs.
                this.GrabaEnvIncActuacionLibreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identified by strRecogida and intIdRecInc rather than by strCodAgeCargo and strAlbaran.
        /// Otherwise it follows the GrabaEnvIncActuacionLibre pattern and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecIncActuacionLibre", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaRecIncActuacionLibreResponse", RequestElementName = "WebServService___GrabaRecIncActuacionLibre", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public void GrabaRecIncActuacionLibre(string strRecogida, int intIdRecInc, string strDesTipoActuLibre, bool boInclEmailCli)
        {
            // Four arguments in signature order. The int is sent as intIdRecInc.
            this.Invoke("GrabaRecIncActuacionLibre", new object[] {
                        strRecogida,
                        intIdRecInc,
                        strDesTipoActuLibre,
                        boInclEmailCli});
        }
        
        public void GrabaRecIncActuacionLibreAsync(string strRecogida, int intIdRecInc, string strDesTipoActuLibre, bool boInclEmailCli)
        {
            this.GrabaRecIncActuacionLibreAsync(strRecogida, intIdRecInc, strDesTipoActuLibre, boInclEmailCli, null);
        }
        
        public void GrabaRecIncActuacionLibreAsync(string strRecogida, int intIdRecInc, string strDesTipoActuLibre, bool boInclEmailCli, object userState)
        {
            if ((this.GrabaRecIncActuacionLibreOperationCompleted == null))
            {
                this.GrabaRecIncActuacionLibreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecIncActuacionLibreOperationCompleted);
            }
            // Queues the request. The outcome arrives only through
            // GrabaRecIncActuacionLibreCompleted.
            this.InvokeAsync("GrabaRecIncActuacionLibre", new object[] {
                        strRecogida,
                        intIdRecInc,
                        strDesTipoActuLibre,
                        boInclEmailCli}, this.GrabaRecIncActuacionLibreOperationCompleted, userState);
        }
        
        private void OnGrabaRecIncActuacionLibreOperationCompleted(object arg)
        {
            if ((this.GrabaRecIncActuacionLibreCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecIncActuacionLibreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared void with no return attribute and no out parameters, so Invoke maps no data
        /// from the reply into a value the caller can read. Any content the server returns is not
        /// exposed by this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#LeeEnvIncActuacion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___LeeEnvIncActuacionResponse", RequestElementName = "WebServService___LeeEnvIncActuacion", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public void LeeEnvIncActuacion(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, int intIdEnvAct)
        {
            // The four values form the request in signature order. The int pair goes out as
            // intIdEnvInc and intIdEnvAct.
            this.Invoke("LeeEnvIncActuacion", new object[] {
                        strCodAgeCargo,
                        strAlbaran,
                        intIdEnvInc,
                        intIdEnvAct});
        }
        
        public void LeeEnvIncActuacionAsync(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, int intIdEnvAct)
        {
            this.LeeEnvIncActuacionAsync(strCodAgeCargo, strAlbaran, intIdEnvInc, intIdEnvAct, null);
        }
        
        public void LeeEnvIncActuacionAsync(string strCodAgeCargo, string strAlbaran, int intIdEnvInc, int intIdEnvAct, object userState)
        {
            if ((this.LeeEnvIncActuacionOperationCompleted == null))
            {
                this.LeeEnvIncActuacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeeEnvIncActuacionOperationCompleted);
            }
            this.InvokeAsync("LeeEnvIncActuacion", new object[] {
                        strCodAgeCargo,
                        strAlbaran,
                        intIdEnvInc,
                        intIdEnvAct}, this.LeeEnvIncActuacionOperationCompleted, userState);
        }
        
        private void OnLeeEnvIncActuacionOperationCompleted(object arg)
        {
            if ((this.LeeEnvIncActuacionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event carries only error, cancellation and state, matching the void
                // signature.
                this.LeeEnvIncActuacionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the strRecogida-keyed form of LeeEnvIncActuacion with three arguments. It also
        /// returns nothing to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#LeeRecIncActuacion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___LeeRecIncActuacionResponse", RequestElementName = "WebServService___LeeRecIncActuacion", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public void LeeRecIncActuacion(string strRecogida, int intIdRecInc, int intIdRecAct)
        {
            // strRecogida, intIdRecInc and intIdRecAct are sent in that order as wrapped child
            // elements.
            this.Invoke("LeeRecIncActuacion", new object[] {
                        strRecogida,
                        intIdRecInc,
                        intIdRecAct});
        }
        
        public void LeeRecIncActuacionAsync(string strRecogida, int intIdRecInc, int intIdRecAct)
        {
            this.LeeRecIncActuacionAsync(strRecogida, intIdRecInc, intIdRecAct, null);
        }
        
        public void LeeRecIncActuacionAsync(string strRecogida, int intIdRecInc, int intIdRecAct, object userState)
        {
            if ((this.LeeRecIncActuacionOperationCompleted == null))
            {
                this.LeeRecIncActuacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeeRecIncActuacionOperationCompleted);
            }
            this.InvokeAsync("LeeRecIncActuacion", new object[] {
                        strRecogida,
                        intIdRecInc,
                        intIdRecAct}, this.LeeRecIncActuacionOperationCompleted, userState);
        }
        
        private void OnLeeRecIncActuacionOperationCompleted(object arg)
        {
            if ((this.LeeRecIncActuacionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LeeRecIncActuacionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the string from the strTextoEPL element for a given strCodAgeOri, strAlbaran and
        /// intIdReport.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strTextoEPL")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvioEPL", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEtiquetaEnvioEPLResponse", RequestElementName = "WebServService___ConsEtiquetaEnvioEPL", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public string ConsEtiquetaEnvioEPL(string strCodAgeOri, string strAlbaran, int intIdReport)
        {
            // intIdReport is sent as a plain integer element. Its meaning and the allowed values
            // are decided by the server, not checked here.
            object[] results = this.Invoke("ConsEtiquetaEnvioEPL", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdReport});
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvioEPLAsync(string strCodAgeOri, string strAlbaran, int intIdReport)
        {
            this.ConsEtiquetaEnvioEPLAsync(strCodAgeOri, strAlbaran, intIdReport, null);
        }
        
        public void ConsEtiquetaEnvioEPLAsync(string strCodAgeOri, string strAlbaran, int intIdReport, object userState)
        {
            if ((this.ConsEtiquetaEnvioEPLOperationCompleted == null))
            {
                this.ConsEtiquetaEnvioEPLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioEPLOperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvioEPL", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdReport}, this.ConsEtiquetaEnvioEPLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEtiquetaEnvioEPLCompleted with typed args around the single-entry Results
        /// array.
        /// </summary>
        private void OnConsEtiquetaEnvioEPLOperationCompleted(object arg)
        {
            if ((this.ConsEtiquetaEnvioEPLCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioEPLCompleted(this, new ConsEtiquetaEnvioEPLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the same strTextoEPL response element as ConsEtiquetaEnvioEPL. It differs by the
        /// extra strNumBulto argument and by its distinct SOAP action and element names, so the two
        /// are separate operations on the wire.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strTextoEPL")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvioEPL2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEtiquetaEnvioEPL2Response", RequestElementName = "WebServService___ConsEtiquetaEnvioEPL2", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public string ConsEtiquetaEnvioEPL2(string strCodAgeOri, string strAlbaran, int intIdReport, string strNumBulto)
        {
            // strNumBulto is appended last, matching its position in the signature and the order
            // the server expects.
            object[] results = this.Invoke("ConsEtiquetaEnvioEPL2", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdReport,
                        strNumBulto});
            // Slot 0 holds the returned text. Nothing is trimmed or converted.
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvioEPL2Async(string strCodAgeOri, string strAlbaran, int intIdReport, string strNumBulto)
        {
            this.ConsEtiquetaEnvioEPL2Async(strCodAgeOri, strAlbaran, intIdReport, strNumBulto, null);
        }
        
        public void ConsEtiquetaEnvioEPL2Async(string strCodAgeOri, string strAlbaran, int intIdReport, string strNumBulto, object userState)
        {
            if ((this.ConsEtiquetaEnvioEPL2OperationCompleted == null))
            {
                this.ConsEtiquetaEnvioEPL2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioEPL2OperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvioEPL2", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdReport,
                        strNumBulto}, this.ConsEtiquetaEnvioEPL2OperationCompleted, userState);
        }
        
        private void OnConsEtiquetaEnvioEPL2OperationCompleted(object arg)
        {
            if ((this.ConsEtiquetaEnvioEPL2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioEPL2Completed(this, new ConsEtiquetaEnvioEPL2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single string, strEnvios, and returns the string from the strEstados element.
        /// Any batching format inside strEnvios is up to the caller and the server.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strEstados")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEstadoEnvioMasivo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEstadoEnvioMasivoResponse", RequestElementName = "WebServService___ConsEstadoEnvioMasivo", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        public string ConsEstadoEnvioMasivo(string strEnvios)
        {
            // A one-element argument array: the wrapped request has a single child element named
            // strEnvios.
            object[] results = this.Invoke("ConsEstadoEnvioMasivo", new object[] {
                        strEnvios});
            // Returns the reply string exactly as deserialized. It is null if the response element
            // was absent or nil.
            return ((string)(results[0]));
        }
        
        public void ConsEstadoEnvioMasivoAsync(string strEnvios)
        {
            this.ConsEstadoEnvioMasivoAsync(strEnvios, null);
        }
        
        /// <summary>
        /// Starts the call. The result reaches ConsEstadoEnvioMasivoCompleted, marshalled to the
        /// caller's synchronization context.
        /// </summary>
        public void ConsEstadoEnvioMasivoAsync(string strEnvios, object userState)
        {
            if ((this.ConsEstadoEnvioMasivoOperationCompleted == null))
            {
                this.ConsEstadoEnvioMasivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEstadoEnvioMasivoOperationCompleted);
            }
            this.InvokeAsync("ConsEstadoEnvioMasivo", new object[] {
                        strEnvios}, this.ConsEstadoEnvioMasivoOperationCompleted, userState);
        }
        
        private void OnConsEstadoEnvioMasivoOperationCompleted(object arg)
        {
            if ((this.ConsEstadoEnvioMasivoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in the typed args. When Error is
                // set, reading the result from the args is expected to throw.
                this.ConsEstadoEnvioMasivoCompleted(this, new ConsEstadoEnvioMasivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
