namespace Beltatra.FACT.Plataformas.WS_Dynamic {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebService1Soap", Namespace="http://tempuri.org/")]
    public class WebService1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetEstadoEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutSolucionarIncidenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiciosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManifiestoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrazabilidadEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInfoRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInfoEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEtiquetaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEtiquetaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEtiquetaBMPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEtiquetaZPLOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutModEnvioOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WebService1() {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_WS_Dynamic_WebService1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetEstadoEnvioCompletedEventHandler GetEstadoEnvioCompleted;
        
        /// <remarks/>
        public event PutSolucionarIncidenciasCompletedEventHandler PutSolucionarIncidenciasCompleted;
        
        /// <remarks/>
        public event GetServiciosCompletedEventHandler GetServiciosCompleted;
        
        /// <remarks/>
        public event GetManifiestoCompletedEventHandler GetManifiestoCompleted;
        
        /// <remarks/>
        public event GetTrazabilidadEnvioCompletedEventHandler GetTrazabilidadEnvioCompleted;
        
        /// <remarks/>
        public event AnulaEnvioCompletedEventHandler AnulaEnvioCompleted;
        
        /// <remarks/>
        public event AnulaRecogidaCompletedEventHandler AnulaRecogidaCompleted;
        
        /// <remarks/>
        public event GetPodCompletedEventHandler GetPodCompleted;
        
        /// <remarks/>
        public event GetInfoRecogidaCompletedEventHandler GetInfoRecogidaCompleted;
        
        /// <remarks/>
        public event GetInfoEnvioCompletedEventHandler GetInfoEnvioCompleted;
        
        /// <remarks/>
        public event PutEnvioCompletedEventHandler PutEnvioCompleted;
        
        /// <remarks/>
        public event GetEtiquetaCompletedEventHandler GetEtiquetaCompleted;
        
        /// <remarks/>
        public event GetEtiquetaXMLCompletedEventHandler GetEtiquetaXMLCompleted;
        
        /// <remarks/>
        public event GetEtiquetaBMPCompletedEventHandler GetEtiquetaBMPCompleted;
        
        /// <remarks/>
        public event GetEtiquetaZPLCompletedEventHandler GetEtiquetaZPLCompleted;
        
        /// <remarks/>
        public event LoginTestCompletedEventHandler LoginTestCompleted;
        
        /// <remarks/>
        public event PutModEnvioCompletedEventHandler PutModEnvioCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEstadoEnvio", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetEstadoEnvio GetEstadoEnvio(string Token, string Password, string nExpedicion, string ReferenciaCliente, string IndObservaciones) {
            object[] results = this.Invoke("GetEstadoEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        IndObservaciones});
            return ((RetGetEstadoEnvio)(results[0]));
        }
        
        /// <remarks/>
        public void GetEstadoEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string IndObservaciones) {
            this.GetEstadoEnvioAsync(Token, Password, nExpedicion, ReferenciaCliente, IndObservaciones, null);
        }
        
        /// <remarks/>
        public void GetEstadoEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string IndObservaciones, object userState) {
            if ((this.GetEstadoEnvioOperationCompleted == null)) {
                this.GetEstadoEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEstadoEnvioOperationCompleted);
            }
            this.InvokeAsync("GetEstadoEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        IndObservaciones}, this.GetEstadoEnvioOperationCompleted, userState);
        }
        
        private void OnGetEstadoEnvioOperationCompleted(object arg) {
            if ((this.GetEstadoEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEstadoEnvioCompleted(this, new GetEstadoEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PutSolucionarIncidencias", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetPutSolucionarIncidencias PutSolucionarIncidencias(string Token, string Password, string idIncidencia, string TipoAccion, string FechaSalidaEnvio, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string Observaciones, string TelefonoDestino2, string DNIDestinatario) {
            object[] results = this.Invoke("PutSolucionarIncidencias", new object[] {
                        Token,
                        Password,
                        idIncidencia,
                        TipoAccion,
                        FechaSalidaEnvio,
                        Destinatario,
                        DireccionDestino,
                        CPostalDestino,
                        PoblacionDestino,
                        TelefonoDestino,
                        PaisDestino,
                        Observaciones,
                        TelefonoDestino2,
                        DNIDestinatario});
            return ((RetPutSolucionarIncidencias)(results[0]));
        }
        
        /// <remarks/>
        public void PutSolucionarIncidenciasAsync(string Token, string Password, string idIncidencia, string TipoAccion, string FechaSalidaEnvio, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string Observaciones, string TelefonoDestino2, string DNIDestinatario) {
            this.PutSolucionarIncidenciasAsync(Token, Password, idIncidencia, TipoAccion, FechaSalidaEnvio, Destinatario, DireccionDestino, CPostalDestino, PoblacionDestino, TelefonoDestino, PaisDestino, Observaciones, TelefonoDestino2, DNIDestinatario, null);
        }
        
        /// <remarks/>
        public void PutSolucionarIncidenciasAsync(string Token, string Password, string idIncidencia, string TipoAccion, string FechaSalidaEnvio, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string Observaciones, string TelefonoDestino2, string DNIDestinatario, object userState) {
            if ((this.PutSolucionarIncidenciasOperationCompleted == null)) {
                this.PutSolucionarIncidenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutSolucionarIncidenciasOperationCompleted);
            }
            this.InvokeAsync("PutSolucionarIncidencias", new object[] {
                        Token,
                        Password,
                        idIncidencia,
                        TipoAccion,
                        FechaSalidaEnvio,
                        Destinatario,
                        DireccionDestino,
                        CPostalDestino,
                        PoblacionDestino,
                        TelefonoDestino,
                        PaisDestino,
                        Observaciones,
                        TelefonoDestino2,
                        DNIDestinatario}, this.PutSolucionarIncidenciasOperationCompleted, userState);
        }
        
        private void OnPutSolucionarIncidenciasOperationCompleted(object arg) {
            if ((this.PutSolucionarIncidenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutSolucionarIncidenciasCompleted(this, new PutSolucionarIncidenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServicios", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetServicios GetServicios(string Token, string PasswordToken) {
            object[] results = this.Invoke("GetServicios", new object[] {
                        Token,
                        PasswordToken});
            return ((RetGetServicios)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiciosAsync(string Token, string PasswordToken) {
            this.GetServiciosAsync(Token, PasswordToken, null);
        }
        
        /// <remarks/>
        public void GetServiciosAsync(string Token, string PasswordToken, object userState) {
            if ((this.GetServiciosOperationCompleted == null)) {
                this.GetServiciosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiciosOperationCompleted);
            }
            this.InvokeAsync("GetServicios", new object[] {
                        Token,
                        PasswordToken}, this.GetServiciosOperationCompleted, userState);
        }
        
        private void OnGetServiciosOperationCompleted(object arg) {
            if ((this.GetServiciosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiciosCompleted(this, new GetServiciosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManifiesto", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetManifiesto GetManifiesto(string Token, string PasswordToken, string FechaInicio, string FechaFin, string TipoTransito) {
            object[] results = this.Invoke("GetManifiesto", new object[] {
                        Token,
                        PasswordToken,
                        FechaInicio,
                        FechaFin,
                        TipoTransito});
            return ((RetGetManifiesto)(results[0]));
        }
        
        /// <remarks/>
        public void GetManifiestoAsync(string Token, string PasswordToken, string FechaInicio, string FechaFin, string TipoTransito) {
            this.GetManifiestoAsync(Token, PasswordToken, FechaInicio, FechaFin, TipoTransito, null);
        }
        
        /// <remarks/>
        public void GetManifiestoAsync(string Token, string PasswordToken, string FechaInicio, string FechaFin, string TipoTransito, object userState) {
            if ((this.GetManifiestoOperationCompleted == null)) {
                this.GetManifiestoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManifiestoOperationCompleted);
            }
            this.InvokeAsync("GetManifiesto", new object[] {
                        Token,
                        PasswordToken,
                        FechaInicio,
                        FechaFin,
                        TipoTransito}, this.GetManifiestoOperationCompleted, userState);
        }
        
        private void OnGetManifiestoOperationCompleted(object arg) {
            if ((this.GetManifiestoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManifiestoCompleted(this, new GetManifiestoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTrazabilidadEnvio", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetTrazabilidadEnvio GetTrazabilidadEnvio(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            object[] results = this.Invoke("GetTrazabilidadEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente});
            return ((RetGetTrazabilidadEnvio)(results[0]));
        }
        
        /// <remarks/>
        public void GetTrazabilidadEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            this.GetTrazabilidadEnvioAsync(Token, Password, nExpedicion, ReferenciaCliente, null);
        }
        
        /// <remarks/>
        public void GetTrazabilidadEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, object userState) {
            if ((this.GetTrazabilidadEnvioOperationCompleted == null)) {
                this.GetTrazabilidadEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrazabilidadEnvioOperationCompleted);
            }
            this.InvokeAsync("GetTrazabilidadEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente}, this.GetTrazabilidadEnvioOperationCompleted, userState);
        }
        
        private void OnGetTrazabilidadEnvioOperationCompleted(object arg) {
            if ((this.GetTrazabilidadEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTrazabilidadEnvioCompleted(this, new GetTrazabilidadEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnulaEnvio", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetAnulaEnvio AnulaEnvio(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            object[] results = this.Invoke("AnulaEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente});
            return ((RetAnulaEnvio)(results[0]));
        }
        
        /// <remarks/>
        public void AnulaEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            this.AnulaEnvioAsync(Token, Password, nExpedicion, ReferenciaCliente, null);
        }
        
        /// <remarks/>
        public void AnulaEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, object userState) {
            if ((this.AnulaEnvioOperationCompleted == null)) {
                this.AnulaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaEnvioOperationCompleted);
            }
            this.InvokeAsync("AnulaEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente}, this.AnulaEnvioOperationCompleted, userState);
        }
        
        private void OnAnulaEnvioOperationCompleted(object arg) {
            if ((this.AnulaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnulaEnvioCompleted(this, new AnulaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnulaRecogida", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetAnulaRecogida AnulaRecogida(string Token, string Password, string nRecogida, string ReferenciaCliente) {
            object[] results = this.Invoke("AnulaRecogida", new object[] {
                        Token,
                        Password,
                        nRecogida,
                        ReferenciaCliente});
            return ((RetAnulaRecogida)(results[0]));
        }
        
        /// <remarks/>
        public void AnulaRecogidaAsync(string Token, string Password, string nRecogida, string ReferenciaCliente) {
            this.AnulaRecogidaAsync(Token, Password, nRecogida, ReferenciaCliente, null);
        }
        
        /// <remarks/>
        public void AnulaRecogidaAsync(string Token, string Password, string nRecogida, string ReferenciaCliente, object userState) {
            if ((this.AnulaRecogidaOperationCompleted == null)) {
                this.AnulaRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaRecogidaOperationCompleted);
            }
            this.InvokeAsync("AnulaRecogida", new object[] {
                        Token,
                        Password,
                        nRecogida,
                        ReferenciaCliente}, this.AnulaRecogidaOperationCompleted, userState);
        }
        
        private void OnAnulaRecogidaOperationCompleted(object arg) {
            if ((this.AnulaRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnulaRecogidaCompleted(this, new AnulaRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPod", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetPod GetPod(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            object[] results = this.Invoke("GetPod", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente});
            return ((RetGetPod)(results[0]));
        }
        
        /// <remarks/>
        public void GetPodAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            this.GetPodAsync(Token, Password, nExpedicion, ReferenciaCliente, null);
        }
        
        /// <remarks/>
        public void GetPodAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, object userState) {
            if ((this.GetPodOperationCompleted == null)) {
                this.GetPodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPodOperationCompleted);
            }
            this.InvokeAsync("GetPod", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente}, this.GetPodOperationCompleted, userState);
        }
        
        private void OnGetPodOperationCompleted(object arg) {
            if ((this.GetPodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPodCompleted(this, new GetPodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetInfoRecogida", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetInfoRecogida GetInfoRecogida(string Token, string Password, string nRecogida, string ReferenciaCliente) {
            object[] results = this.Invoke("GetInfoRecogida", new object[] {
                        Token,
                        Password,
                        nRecogida,
                        ReferenciaCliente});
            return ((RetGetInfoRecogida)(results[0]));
        }
        
        /// <remarks/>
        public void GetInfoRecogidaAsync(string Token, string Password, string nRecogida, string ReferenciaCliente) {
            this.GetInfoRecogidaAsync(Token, Password, nRecogida, ReferenciaCliente, null);
        }
        
        /// <remarks/>
        public void GetInfoRecogidaAsync(string Token, string Password, string nRecogida, string ReferenciaCliente, object userState) {
            if ((this.GetInfoRecogidaOperationCompleted == null)) {
                this.GetInfoRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInfoRecogidaOperationCompleted);
            }
            this.InvokeAsync("GetInfoRecogida", new object[] {
                        Token,
                        Password,
                        nRecogida,
                        ReferenciaCliente}, this.GetInfoRecogidaOperationCompleted, userState);
        }
        
        private void OnGetInfoRecogidaOperationCompleted(object arg) {
            if ((this.GetInfoRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInfoRecogidaCompleted(this, new GetInfoRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetInfoEnvio", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetInfoEnvio GetInfoEnvio(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            object[] results = this.Invoke("GetInfoEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente});
            return ((RetGetInfoEnvio)(results[0]));
        }
        
        /// <remarks/>
        public void GetInfoEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            this.GetInfoEnvioAsync(Token, Password, nExpedicion, ReferenciaCliente, null);
        }
        
        /// <remarks/>
        public void GetInfoEnvioAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, object userState) {
            if ((this.GetInfoEnvioOperationCompleted == null)) {
                this.GetInfoEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInfoEnvioOperationCompleted);
            }
            this.InvokeAsync("GetInfoEnvio", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente}, this.GetInfoEnvioOperationCompleted, userState);
        }
        
        private void OnGetInfoEnvioOperationCompleted(object arg) {
            if ((this.GetInfoEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInfoEnvioCompleted(this, new GetInfoEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PutEnvio", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetPutEnvio PutEnvio(string Token, string PasswordToken, string CodCliente, string ReferenciaCliente, string FechaSalidaEnvio, string NombreRemitente, string DireccionRemitente, string CPostalRemitente, string PoblacionRemitente, string TelefonoRemitente, string PaisRemitente, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string CodServicio, string Observaciones, string emailDestino, string IndAvisoEmail, string IndSabado, string IndRetorno, string IndAlbaranCliente, string indDocumentarExpedicion, string indGrandesSuperficies, string Bultos, string Peso, string ImpReembolso, string nRecogida, string nAlbaran, string codSubCliente, string TelefonoRemitente2, string TelefonoDestino2, string DNIDestinatario) {
            object[] results = this.Invoke("PutEnvio", new object[] {
                        Token,
                        PasswordToken,
                        CodCliente,
                        ReferenciaCliente,
                        FechaSalidaEnvio,
                        NombreRemitente,
                        DireccionRemitente,
                        CPostalRemitente,
                        PoblacionRemitente,
                        TelefonoRemitente,
                        PaisRemitente,
                        Destinatario,
                        DireccionDestino,
                        CPostalDestino,
                        PoblacionDestino,
                        TelefonoDestino,
                        PaisDestino,
                        CodServicio,
                        Observaciones,
                        emailDestino,
                        IndAvisoEmail,
                        IndSabado,
                        IndRetorno,
                        IndAlbaranCliente,
                        indDocumentarExpedicion,
                        indGrandesSuperficies,
                        Bultos,
                        Peso,
                        ImpReembolso,
                        nRecogida,
                        nAlbaran,
                        codSubCliente,
                        TelefonoRemitente2,
                        TelefonoDestino2,
                        DNIDestinatario});
            return ((RetPutEnvio)(results[0]));
        }
        
        /// <remarks/>
        public void PutEnvioAsync(string Token, string PasswordToken, string CodCliente, string ReferenciaCliente, string FechaSalidaEnvio, string NombreRemitente, string DireccionRemitente, string CPostalRemitente, string PoblacionRemitente, string TelefonoRemitente, string PaisRemitente, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string CodServicio, string Observaciones, string emailDestino, string IndAvisoEmail, string IndSabado, string IndRetorno, string IndAlbaranCliente, string indDocumentarExpedicion, string indGrandesSuperficies, string Bultos, string Peso, string ImpReembolso, string nRecogida, string nAlbaran, string codSubCliente, string TelefonoRemitente2, string TelefonoDestino2, string DNIDestinatario) {
            this.PutEnvioAsync(Token, PasswordToken, CodCliente, ReferenciaCliente, FechaSalidaEnvio, NombreRemitente, DireccionRemitente, CPostalRemitente, PoblacionRemitente, TelefonoRemitente, PaisRemitente, Destinatario, DireccionDestino, CPostalDestino, PoblacionDestino, TelefonoDestino, PaisDestino, CodServicio, Observaciones, emailDestino, IndAvisoEmail, IndSabado, IndRetorno, IndAlbaranCliente, indDocumentarExpedicion, indGrandesSuperficies, Bultos, Peso, ImpReembolso, nRecogida, nAlbaran, codSubCliente, TelefonoRemitente2, TelefonoDestino2, DNIDestinatario, null);
        }
        
        /// <remarks/>
        public void PutEnvioAsync(string Token, string PasswordToken, string CodCliente, string ReferenciaCliente, string FechaSalidaEnvio, string NombreRemitente, string DireccionRemitente, string CPostalRemitente, string PoblacionRemitente, string TelefonoRemitente, string PaisRemitente, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string CodServicio, string Observaciones, string emailDestino, string IndAvisoEmail, string IndSabado, string IndRetorno, string IndAlbaranCliente, string indDocumentarExpedicion, string indGrandesSuperficies, string Bultos, string Peso, string ImpReembolso, string nRecogida, string nAlbaran, string codSubCliente, string TelefonoRemitente2, string TelefonoDestino2, string DNIDestinatario, object userState) {
            if ((this.PutEnvioOperationCompleted == null)) {
                this.PutEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutEnvioOperationCompleted);
            }
            this.InvokeAsync("PutEnvio", new object[] {
                        Token,
                        PasswordToken,
                        CodCliente,
                        ReferenciaCliente,
                        FechaSalidaEnvio,
                        NombreRemitente,
                        DireccionRemitente,
                        CPostalRemitente,
                        PoblacionRemitente,
                        TelefonoRemitente,
                        PaisRemitente,
                        Destinatario,
                        DireccionDestino,
                        CPostalDestino,
                        PoblacionDestino,
                        TelefonoDestino,
                        PaisDestino,
                        CodServicio,
                        Observaciones,
                        emailDestino,
                        IndAvisoEmail,
                        IndSabado,
                        IndRetorno,
                        IndAlbaranCliente,
                        indDocumentarExpedicion,
                        indGrandesSuperficies,
                        Bultos,
                        Peso,
                        ImpReembolso,
                        nRecogida,
                        nAlbaran,
                        codSubCliente,
                        TelefonoRemitente2,
                        TelefonoDestino2,
                        DNIDestinatario}, this.PutEnvioOperationCompleted, userState);
        }
        
        private void OnPutEnvioOperationCompleted(object arg) {
            if ((this.PutEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutEnvioCompleted(this, new PutEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEtiqueta", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetEtiqueta GetEtiqueta(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto, string Orientacion) {
            object[] results = this.Invoke("GetEtiqueta", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        Bulto,
                        Orientacion});
            return ((RetGetEtiqueta)(results[0]));
        }
        
        /// <remarks/>
        public void GetEtiquetaAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto, string Orientacion) {
            this.GetEtiquetaAsync(Token, Password, nExpedicion, ReferenciaCliente, Bulto, Orientacion, null);
        }
        
        /// <remarks/>
        public void GetEtiquetaAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto, string Orientacion, object userState) {
            if ((this.GetEtiquetaOperationCompleted == null)) {
                this.GetEtiquetaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEtiquetaOperationCompleted);
            }
            this.InvokeAsync("GetEtiqueta", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        Bulto,
                        Orientacion}, this.GetEtiquetaOperationCompleted, userState);
        }
        
        private void OnGetEtiquetaOperationCompleted(object arg) {
            if ((this.GetEtiquetaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEtiquetaCompleted(this, new GetEtiquetaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEtiquetaXML", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetEtiquetaXML GetEtiquetaXML(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            object[] results = this.Invoke("GetEtiquetaXML", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente});
            return ((RetGetEtiquetaXML)(results[0]));
        }
        
        /// <remarks/>
        public void GetEtiquetaXMLAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente) {
            this.GetEtiquetaXMLAsync(Token, Password, nExpedicion, ReferenciaCliente, null);
        }
        
        /// <remarks/>
        public void GetEtiquetaXMLAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, object userState) {
            if ((this.GetEtiquetaXMLOperationCompleted == null)) {
                this.GetEtiquetaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEtiquetaXMLOperationCompleted);
            }
            this.InvokeAsync("GetEtiquetaXML", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente}, this.GetEtiquetaXMLOperationCompleted, userState);
        }
        
        private void OnGetEtiquetaXMLOperationCompleted(object arg) {
            if ((this.GetEtiquetaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEtiquetaXMLCompleted(this, new GetEtiquetaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEtiquetaBMP", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetEtiquetaBMP GetEtiquetaBMP(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto, string Orientacion) {
            object[] results = this.Invoke("GetEtiquetaBMP", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        Bulto,
                        Orientacion});
            return ((RetGetEtiquetaBMP)(results[0]));
        }
        
        /// <remarks/>
        public void GetEtiquetaBMPAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto, string Orientacion) {
            this.GetEtiquetaBMPAsync(Token, Password, nExpedicion, ReferenciaCliente, Bulto, Orientacion, null);
        }
        
        /// <remarks/>
        public void GetEtiquetaBMPAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto, string Orientacion, object userState) {
            if ((this.GetEtiquetaBMPOperationCompleted == null)) {
                this.GetEtiquetaBMPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEtiquetaBMPOperationCompleted);
            }
            this.InvokeAsync("GetEtiquetaBMP", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        Bulto,
                        Orientacion}, this.GetEtiquetaBMPOperationCompleted, userState);
        }
        
        private void OnGetEtiquetaBMPOperationCompleted(object arg) {
            if ((this.GetEtiquetaBMPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEtiquetaBMPCompleted(this, new GetEtiquetaBMPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEtiquetaZPL", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetGetEtiquetaZPL GetEtiquetaZPL(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto) {
            object[] results = this.Invoke("GetEtiquetaZPL", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        Bulto});
            return ((RetGetEtiquetaZPL)(results[0]));
        }
        
        /// <remarks/>
        public void GetEtiquetaZPLAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto) {
            this.GetEtiquetaZPLAsync(Token, Password, nExpedicion, ReferenciaCliente, Bulto, null);
        }
        
        /// <remarks/>
        public void GetEtiquetaZPLAsync(string Token, string Password, string nExpedicion, string ReferenciaCliente, string Bulto, object userState) {
            if ((this.GetEtiquetaZPLOperationCompleted == null)) {
                this.GetEtiquetaZPLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEtiquetaZPLOperationCompleted);
            }
            this.InvokeAsync("GetEtiquetaZPL", new object[] {
                        Token,
                        Password,
                        nExpedicion,
                        ReferenciaCliente,
                        Bulto}, this.GetEtiquetaZPLOperationCompleted, userState);
        }
        
        private void OnGetEtiquetaZPLOperationCompleted(object arg) {
            if ((this.GetEtiquetaZPLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEtiquetaZPLCompleted(this, new GetEtiquetaZPLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginTest", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetLoginTest LoginTest(string Token, string PasswordToken) {
            object[] results = this.Invoke("LoginTest", new object[] {
                        Token,
                        PasswordToken});
            return ((RetLoginTest)(results[0]));
        }
        
        /// <remarks/>
        public void LoginTestAsync(string Token, string PasswordToken) {
            this.LoginTestAsync(Token, PasswordToken, null);
        }
        
        /// <remarks/>
        public void LoginTestAsync(string Token, string PasswordToken, object userState) {
            if ((this.LoginTestOperationCompleted == null)) {
                this.LoginTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginTestOperationCompleted);
            }
            this.InvokeAsync("LoginTest", new object[] {
                        Token,
                        PasswordToken}, this.LoginTestOperationCompleted, userState);
        }
        
        private void OnLoginTestOperationCompleted(object arg) {
            if ((this.LoginTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginTestCompleted(this, new LoginTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PutModEnvio", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public RetPutModEnvio PutModEnvio(string Token, string PasswordToken, string nExpedicion, string ReferenciaCliente, string FechaSalidaEnvio, string NombreRemitente, string DireccionRemitente, string CPostalRemitente, string PoblacionRemitente, string TelefonoRemitente, string PaisRemitente, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string CodServicio, string Observaciones, string emailDestino, string IndAvisoEmail, string IndSabado, string IndRetorno, string IndAlbaranCliente, string indDocumentarExpedicion, string indGrandesSuperficies, string Bultos, string Peso, string ImpReembolso, string codSubCliente, string TelefonoRemitente2, string TelefonoDestino2, string DNIDestinatario) {
            object[] results = this.Invoke("PutModEnvio", new object[] {
                        Token,
                        PasswordToken,
                        nExpedicion,
                        ReferenciaCliente,
                        FechaSalidaEnvio,
                        NombreRemitente,
                        DireccionRemitente,
                        CPostalRemitente,
                        PoblacionRemitente,
                        TelefonoRemitente,
                        PaisRemitente,
                        Destinatario,
                        DireccionDestino,
                        CPostalDestino,
                        PoblacionDestino,
                        TelefonoDestino,
                        PaisDestino,
                        CodServicio,
                        Observaciones,
                        emailDestino,
                        IndAvisoEmail,
                        IndSabado,
                        IndRetorno,
                        IndAlbaranCliente,
                        indDocumentarExpedicion,
                        indGrandesSuperficies,
                        Bultos,
                        Peso,
                        ImpReembolso,
                        codSubCliente,
                        TelefonoRemitente2,
                        TelefonoDestino2,
                        DNIDestinatario});
            return ((RetPutModEnvio)(results[0]));
        }
        
        /// <remarks/>
        public void PutModEnvioAsync(string Token, string PasswordToken, string nExpedicion, string ReferenciaCliente, string FechaSalidaEnvio, string NombreRemitente, string DireccionRemitente, string CPostalRemitente, string PoblacionRemitente, string TelefonoRemitente, string PaisRemitente, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string CodServicio, string Observaciones, string emailDestino, string IndAvisoEmail, string IndSabado, string IndRetorno, string IndAlbaranCliente, string indDocumentarExpedicion, string indGrandesSuperficies, string Bultos, string Peso, string ImpReembolso, string codSubCliente, string TelefonoRemitente2, string TelefonoDestino2, string DNIDestinatario) {
            this.PutModEnvioAsync(Token, PasswordToken, nExpedicion, ReferenciaCliente, FechaSalidaEnvio, NombreRemitente, DireccionRemitente, CPostalRemitente, PoblacionRemitente, TelefonoRemitente, PaisRemitente, Destinatario, DireccionDestino, CPostalDestino, PoblacionDestino, TelefonoDestino, PaisDestino, CodServicio, Observaciones, emailDestino, IndAvisoEmail, IndSabado, IndRetorno, IndAlbaranCliente, indDocumentarExpedicion, indGrandesSuperficies, Bultos, Peso, ImpReembolso, codSubCliente, TelefonoRemitente2, TelefonoDestino2, DNIDestinatario, null);
        }
        
        /// <remarks/>
        public void PutModEnvioAsync(string Token, string PasswordToken, string nExpedicion, string ReferenciaCliente, string FechaSalidaEnvio, string NombreRemitente, string DireccionRemitente, string CPostalRemitente, string PoblacionRemitente, string TelefonoRemitente, string PaisRemitente, string Destinatario, string DireccionDestino, string CPostalDestino, string PoblacionDestino, string TelefonoDestino, string PaisDestino, string CodServicio, string Observaciones, string emailDestino, string IndAvisoEmail, string IndSabado, string IndRetorno, string IndAlbaranCliente, string indDocumentarExpedicion, string indGrandesSuperficies, string Bultos, string Peso, string ImpReembolso, string codSubCliente, string TelefonoRemitente2, string TelefonoDestino2, string DNIDestinatario, object userState) {
            if ((this.PutModEnvioOperationCompleted == null)) {
                this.PutModEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutModEnvioOperationCompleted);
            }
            this.InvokeAsync("PutModEnvio", new object[] {
                        Token,
                        PasswordToken,
                        nExpedicion,
                        ReferenciaCliente,
                        FechaSalidaEnvio,
                        NombreRemitente,
                        DireccionRemitente,
                        CPostalRemitente,
                        PoblacionRemitente,
                        TelefonoRemitente,
                        PaisRemitente,
                        Destinatario,
                        DireccionDestino,
                        CPostalDestino,
                        PoblacionDestino,
                        TelefonoDestino,
                        PaisDestino,
                        CodServicio,
                        Observaciones,
                        emailDestino,
                        IndAvisoEmail,
                        IndSabado,
                        IndRetorno,
                        IndAlbaranCliente,
                        indDocumentarExpedicion,
                        indGrandesSuperficies,
                        Bultos,
                        Peso,
                        ImpReembolso,
                        codSubCliente,
                        TelefonoRemitente2,
                        TelefonoDestino2,
                        DNIDestinatario}, this.PutModEnvioOperationCompleted, userState);
        }
        
        private void OnPutModEnvioOperationCompleted(object arg) {
            if ((this.PutModEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutModEnvioCompleted(this, new PutModEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
