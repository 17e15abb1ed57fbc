#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.AsmIntegraService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="integraSoap", Namespace="http://www.asmred.com/")]
    public class integra : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SolicitudEntregaBuzonOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestGetEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestGetRecogidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestGrabaServiciosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEstadoEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetIncidenciaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTrackingEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PunteaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback PunteaEnvioSalidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback wareablePunteaOperationCompleted;
        
        private System.Threading.SendOrPostCallback wareablePunteaV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback wareableLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback CierraHojaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PunteaDiferidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaPODOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaPodPdaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaPodPdaV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaPodPdaV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaPodPdaV4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaPodPdaV5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPdaInfoExtraEntregasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPdaInfoExtraRecogidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPdaNotaPasoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPdaNotaPasoV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoIncidenciasNotaPasoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecogidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaServiciosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaUsuario2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaRepartidorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInfoDniNombOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardaSelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardaSelloV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardaPosicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardaPosicionV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardaPosicionV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardaVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmarLecturaEnvioNoEntregableOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarDniOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarDniV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarDniExtractoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarDniExtractoV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ResultadoEncuestaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPostsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPaquetesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InfoPlazaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InfoClienteOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public integra() {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_AsmIntegraService_integra;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event SolicitudEntregaBuzonCompletedEventHandler SolicitudEntregaBuzonCompleted;
        
        public event TestGetEnviosCompletedEventHandler TestGetEnviosCompleted;
        
        public event TestGetRecogidasCompletedEventHandler TestGetRecogidasCompleted;
        
        public event TestGrabaServiciosCompletedEventHandler TestGrabaServiciosCompleted;
        
        public event SetEstadoEnvioCompletedEventHandler SetEstadoEnvioCompleted;
        
        public event SetIncidenciaEnvioCompletedEventHandler SetIncidenciaEnvioCompleted;
        
        public event SetTrackingEnvioCompletedEventHandler SetTrackingEnvioCompleted;
        
        public event AnulaEnvioCompletedEventHandler AnulaEnvioCompleted;
        
        public event AnulaRecogidaCompletedEventHandler AnulaRecogidaCompleted;
        
        public event PunteaEnvioCompletedEventHandler PunteaEnvioCompleted;
        
        public event PunteaEnvioSalidaCompletedEventHandler PunteaEnvioSalidaCompleted;
        
        public event wareablePunteaCompletedEventHandler wareablePunteaCompleted;
        
        public event wareablePunteaV2CompletedEventHandler wareablePunteaV2Completed;
        
        public event wareableLoginCompletedEventHandler wareableLoginCompleted;
        
        public event AsignaEnvioCompletedEventHandler AsignaEnvioCompleted;
        
        public event CierraHojaCompletedEventHandler CierraHojaCompleted;
        
        public event PunteaDiferidoCompletedEventHandler PunteaDiferidoCompleted;
        
        public event GrabaPODCompletedEventHandler GrabaPODCompleted;
        
        public event GrabaPodPdaCompletedEventHandler GrabaPodPdaCompleted;
        
        public event GrabaPodPdaV2CompletedEventHandler GrabaPodPdaV2Completed;
        
        public event GrabaPodPdaV3CompletedEventHandler GrabaPodPdaV3Completed;
        
        public event GrabaPodPdaV4CompletedEventHandler GrabaPodPdaV4Completed;
        
        public event GrabaPodPdaV5CompletedEventHandler GrabaPodPdaV5Completed;
        
        public event GetPdaInfoExtraEntregasCompletedEventHandler GetPdaInfoExtraEntregasCompleted;
        
        public event GetPdaInfoExtraRecogidasCompletedEventHandler GetPdaInfoExtraRecogidasCompleted;
        
        public event SetPdaNotaPasoCompletedEventHandler SetPdaNotaPasoCompleted;
        
        public event SetPdaNotaPasoV2CompletedEventHandler SetPdaNotaPasoV2Completed;
        
        public event GetTipoIncidenciasNotaPasoCompletedEventHandler GetTipoIncidenciasNotaPasoCompleted;
        
        public event GetEnviosCompletedEventHandler GetEnviosCompleted;
        
        public event GetRecogidasCompletedEventHandler GetRecogidasCompleted;
        
        public event GetEnvioCompletedEventHandler GetEnvioCompleted;
        
        public event GetRecogidaCompletedEventHandler GetRecogidaCompleted;
        
        public event GrabaServiciosCompletedEventHandler GrabaServiciosCompleted;
        
        public event ValidaUsuarioCompletedEventHandler ValidaUsuarioCompleted;
        
        public event ValidaUsuario2CompletedEventHandler ValidaUsuario2Completed;
        
        public event ValidaRepartidorCompletedEventHandler ValidaRepartidorCompleted;
        
        public event GetInfoDniNombCompletedEventHandler GetInfoDniNombCompleted;
        
        public event GuardaSelloCompletedEventHandler GuardaSelloCompleted;
        
        public event GuardaSelloV2CompletedEventHandler GuardaSelloV2Completed;
        
        public event GuardaPosicionCompletedEventHandler GuardaPosicionCompleted;
        
        public event GuardaPosicionV2CompletedEventHandler GuardaPosicionV2Completed;
        
        public event GuardaPosicionV3CompletedEventHandler GuardaPosicionV3Completed;
        
        public event GuardaVersionCompletedEventHandler GuardaVersionCompleted;
        
        public event GetFechaCompletedEventHandler GetFechaCompleted;
        
        public event ConfirmarLecturaEnvioNoEntregableCompletedEventHandler ConfirmarLecturaEnvioNoEntregableCompleted;
        
        public event ValidarDniCompletedEventHandler ValidarDniCompleted;
        
        public event ValidarDniV2CompletedEventHandler ValidarDniV2Completed;
        
        public event ValidarDniExtractoCompletedEventHandler ValidarDniExtractoCompleted;
        
        public event ValidarDniExtractoV2CompletedEventHandler ValidarDniExtractoV2Completed;
        
        public event ResultadoEncuestaCompletedEventHandler ResultadoEncuestaCompleted;
        
        public event GetPostsCompletedEventHandler GetPostsCompleted;
        
        public event SetPaquetesCompletedEventHandler SetPaquetesCompleted;
        
        public event InfoPlazaCompletedEventHandler InfoPlazaCompleted;
        
        public event InfoClienteCompletedEventHandler InfoClienteCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/SolicitudEntregaBuzon", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SolicitudEntregaBuzon(string cuenta, string codplaza_rep, string codrepartidor, short codplaza_org, int codexp, short codigoIncidencia, string observaciones, System.DateTime fechaIncidencia) {
            object[] results = this.Invoke("SolicitudEntregaBuzon", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        codigoIncidencia,
                        observaciones,
                        fechaIncidencia});
            return ((System.Xml.XmlNode)(results[0]));
        }

        public void SolicitudEntregaBuzonAsync(string cuenta, string codplaza_rep, string codrepartidor, short codplaza_org, int codexp, short codigoIncidencia, string observaciones, System.DateTime fechaIncidencia) {
            this.SolicitudEntregaBuzonAsync(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, codigoIncidencia, observaciones, fechaIncidencia, null);
        }
        
        public void SolicitudEntregaBuzonAsync(string cuenta, string codplaza_rep, string codrepartidor, short codplaza_org, int codexp, short codigoIncidencia, string observaciones, System.DateTime fechaIncidencia, object userState) {
            if ((this.SolicitudEntregaBuzonOperationCompleted == null)) {
                this.SolicitudEntregaBuzonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSolicitudEntregaBuzonOperationCompleted);
            }
            this.InvokeAsync("SolicitudEntregaBuzon", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        codigoIncidencia,
                        observaciones,
                        fechaIncidencia}, this.SolicitudEntregaBuzonOperationCompleted, userState);
        }
        
        private void OnSolicitudEntregaBuzonOperationCompleted(object arg) {
            if ((this.SolicitudEntregaBuzonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SolicitudEntregaBuzonCompleted(this, new SolicitudEntregaBuzonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/TestGetEnvios", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode TestGetEnvios(string f) {
            object[] results = this.Invoke("TestGetEnvios", new object[] {
                        f});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void TestGetEnviosAsync(string f) {
            this.TestGetEnviosAsync(f, null);
        }
        
        public void TestGetEnviosAsync(string f, object userState) {
            if ((this.TestGetEnviosOperationCompleted == null)) {
                this.TestGetEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestGetEnviosOperationCompleted);
            }
            this.InvokeAsync("TestGetEnvios", new object[] {
                        f}, this.TestGetEnviosOperationCompleted, userState);
        }
        
        private void OnTestGetEnviosOperationCompleted(object arg) {
            if ((this.TestGetEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestGetEnviosCompleted(this, new TestGetEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/TestGetRecogidas", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode TestGetRecogidas(string f) {
            object[] results = this.Invoke("TestGetRecogidas", new object[] {
                        f});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void TestGetRecogidasAsync(string f) {
            this.TestGetRecogidasAsync(f, null);
        }
        
        public void TestGetRecogidasAsync(string f, object userState) {
            if ((this.TestGetRecogidasOperationCompleted == null)) {
                this.TestGetRecogidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestGetRecogidasOperationCompleted);
            }
            this.InvokeAsync("TestGetRecogidas", new object[] {
                        f}, this.TestGetRecogidasOperationCompleted, userState);
        }
        
        private void OnTestGetRecogidasOperationCompleted(object arg) {
            if ((this.TestGetRecogidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestGetRecogidasCompleted(this, new TestGetRecogidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/TestGrabaServicios", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode TestGrabaServicios(string f) {
            object[] results = this.Invoke("TestGrabaServicios", new object[] {
                        f});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void TestGrabaServiciosAsync(string f) {
            this.TestGrabaServiciosAsync(f, null);
        }
        
        public void TestGrabaServiciosAsync(string f, object userState) {
            if ((this.TestGrabaServiciosOperationCompleted == null)) {
                this.TestGrabaServiciosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestGrabaServiciosOperationCompleted);
            }
            this.InvokeAsync("TestGrabaServicios", new object[] {
                        f}, this.TestGrabaServiciosOperationCompleted, userState);
        }
        
        private void OnTestGrabaServiciosOperationCompleted(object arg) {
            if ((this.TestGrabaServiciosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestGrabaServiciosCompleted(this, new TestGrabaServiciosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/SetEstadoEnvio", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetEstadoEnvio(string cuenta, string usuario, string password, string codigo, short codEstado, string observaciones) {
            object[] results = this.Invoke("SetEstadoEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo,
                        codEstado,
                        observaciones});
            return ((string)(results[0]));
        }
        
        public void SetEstadoEnvioAsync(string cuenta, string usuario, string password, string codigo, short codEstado, string observaciones) {
            this.SetEstadoEnvioAsync(cuenta, usuario, password, codigo, codEstado, observaciones, null);
        }
        
        public void SetEstadoEnvioAsync(string cuenta, string usuario, string password, string codigo, short codEstado, string observaciones, object userState) {
            if ((this.SetEstadoEnvioOperationCompleted == null)) {
                this.SetEstadoEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEstadoEnvioOperationCompleted);
            }
            this.InvokeAsync("SetEstadoEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo,
                        codEstado,
                        observaciones}, this.SetEstadoEnvioOperationCompleted, userState);
        }
        
        private void OnSetEstadoEnvioOperationCompleted(object arg) {
            if ((this.SetEstadoEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEstadoEnvioCompleted(this, new SetEstadoEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/SetIncidenciaEnvio", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetIncidenciaEnvio(string cuenta, string usuario, string password, string codigo, short codIncidencia, System.DateTime fecha, string observaciones) {
            object[] results = this.Invoke("SetIncidenciaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo,
                        codIncidencia,
                        fecha,
                        observaciones});
            return ((string)(results[0]));
        }
        
        public void SetIncidenciaEnvioAsync(string cuenta, string usuario, string password, string codigo, short codIncidencia, System.DateTime fecha, string observaciones) {
            this.SetIncidenciaEnvioAsync(cuenta, usuario, password, codigo, codIncidencia, fecha, observaciones, null);
        }
        
        public void SetIncidenciaEnvioAsync(string cuenta, string usuario, string password, string codigo, short codIncidencia, System.DateTime fecha, string observaciones, object userState) {
            if ((this.SetIncidenciaEnvioOperationCompleted == null)) {
                this.SetIncidenciaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIncidenciaEnvioOperationCompleted);
            }
            this.InvokeAsync("SetIncidenciaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo,
                        codIncidencia,
                        fecha,
                        observaciones}, this.SetIncidenciaEnvioOperationCompleted, userState);
        }
        
        private void OnSetIncidenciaEnvioOperationCompleted(object arg) {
            if ((this.SetIncidenciaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIncidenciaEnvioCompleted(this, new SetIncidenciaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/SetTrackingEnvio", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetTrackingEnvio(string cuenta, string usuario, string password, string codigo, ProcesosTracking proceso, short tracking, short bulto, string observaciones) {
            object[] results = this.Invoke("SetTrackingEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo,
                        proceso,
                        tracking,
                        bulto,
                        observaciones});
            return ((string)(results[0]));
        }
        
        public void SetTrackingEnvioAsync(string cuenta, string usuario, string password, string codigo, ProcesosTracking proceso, short tracking, short bulto, string observaciones) {
            this.SetTrackingEnvioAsync(cuenta, usuario, password, codigo, proceso, tracking, bulto, observaciones, null);
        }
        
        public void SetTrackingEnvioAsync(string cuenta, string usuario, string password, string codigo, ProcesosTracking proceso, short tracking, short bulto, string observaciones, object userState) {
            if ((this.SetTrackingEnvioOperationCompleted == null)) {
                this.SetTrackingEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTrackingEnvioOperationCompleted);
            }
            this.InvokeAsync("SetTrackingEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo,
                        proceso,
                        tracking,
                        bulto,
                        observaciones}, this.SetTrackingEnvioOperationCompleted, userState);
        }
        
        private void OnSetTrackingEnvioOperationCompleted(object arg) {
            if ((this.SetTrackingEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTrackingEnvioCompleted(this, new SetTrackingEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/AnulaEnvio", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnulaEnvio(string cuenta, string usuario, string password, string codigo) {
            object[] results = this.Invoke("AnulaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo});
            return ((string)(results[0]));
        }
        
        public void AnulaEnvioAsync(string cuenta, string usuario, string password, string codigo) {
            this.AnulaEnvioAsync(cuenta, usuario, password, codigo, null);
        }
        
        public void AnulaEnvioAsync(string cuenta, string usuario, string password, string codigo, object userState) {
            if ((this.AnulaEnvioOperationCompleted == null)) {
                this.AnulaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaEnvioOperationCompleted);
            }
            this.InvokeAsync("AnulaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo}, this.AnulaEnvioOperationCompleted, userState);
        }
        
        private void OnAnulaEnvioOperationCompleted(object arg) {
            if ((this.AnulaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnulaEnvioCompleted(this, new AnulaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/AnulaRecogida", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnulaRecogida(string cuenta, string usuario, string password, string codigo) {
            object[] results = this.Invoke("AnulaRecogida", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo});
            return ((string)(results[0]));
        }
        
        public void AnulaRecogidaAsync(string cuenta, string usuario, string password, string codigo) {
            this.AnulaRecogidaAsync(cuenta, usuario, password, codigo, null);
        }
        
        public void AnulaRecogidaAsync(string cuenta, string usuario, string password, string codigo, object userState) {
            if ((this.AnulaRecogidaOperationCompleted == null)) {
                this.AnulaRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaRecogidaOperationCompleted);
            }
            this.InvokeAsync("AnulaRecogida", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo}, this.AnulaRecogidaOperationCompleted, userState);
        }
        
        private void OnAnulaRecogidaOperationCompleted(object arg) {
            if ((this.AnulaRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnulaRecogidaCompleted(this, new AnulaRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/PunteaEnvio", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PunteaEnvio(string cuenta, string usuario, string password, string codigo) {
            object[] results = this.Invoke("PunteaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo});
            return ((string)(results[0]));
        }
        
        public void PunteaEnvioAsync(string cuenta, string usuario, string password, string codigo) {
            this.PunteaEnvioAsync(cuenta, usuario, password, codigo, null);
        }
        
        public void PunteaEnvioAsync(string cuenta, string usuario, string password, string codigo, object userState) {
            if ((this.PunteaEnvioOperationCompleted == null)) {
                this.PunteaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPunteaEnvioOperationCompleted);
            }
            this.InvokeAsync("PunteaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo}, this.PunteaEnvioOperationCompleted, userState);
        }
        
        private void OnPunteaEnvioOperationCompleted(object arg) {
            if ((this.PunteaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PunteaEnvioCompleted(this, new PunteaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/PunteaEnvioSalida", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PunteaEnvioSalida(string cuenta, string usuario, string password, string codplaza, string codigo) {
            object[] results = this.Invoke("PunteaEnvioSalida", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codigo});
            return ((string)(results[0]));
        }
        
        public void PunteaEnvioSalidaAsync(string cuenta, string usuario, string password, string codplaza, string codigo) {
            this.PunteaEnvioSalidaAsync(cuenta, usuario, password, codplaza, codigo, null);
        }
        
        public void PunteaEnvioSalidaAsync(string cuenta, string usuario, string password, string codplaza, string codigo, object userState) {
            if ((this.PunteaEnvioSalidaOperationCompleted == null)) {
                this.PunteaEnvioSalidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPunteaEnvioSalidaOperationCompleted);
            }
            this.InvokeAsync("PunteaEnvioSalida", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codigo}, this.PunteaEnvioSalidaOperationCompleted, userState);
        }
        
        private void OnPunteaEnvioSalidaOperationCompleted(object arg) {
            if ((this.PunteaEnvioSalidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PunteaEnvioSalidaCompleted(this, new PunteaEnvioSalidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/wareablePuntea", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int wareablePuntea(string cuenta, string guid, string usuario, string password, string codigo, int tipo) {
            object[] results = this.Invoke("wareablePuntea", new object[] {
                        cuenta,
                        guid,
                        usuario,
                        password,
                        codigo,
                        tipo});
            return ((int)(results[0]));
        }
        
        public void wareablePunteaAsync(string cuenta, string guid, string usuario, string password, string codigo, int tipo) {
            this.wareablePunteaAsync(cuenta, guid, usuario, password, codigo, tipo, null);
        }
        
        public void wareablePunteaAsync(string cuenta, string guid, string usuario, string password, string codigo, int tipo, object userState) {
            if ((this.wareablePunteaOperationCompleted == null)) {
                this.wareablePunteaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwareablePunteaOperationCompleted);
            }
            this.InvokeAsync("wareablePuntea", new object[] {
                        cuenta,
                        guid,
                        usuario,
                        password,
                        codigo,
                        tipo}, this.wareablePunteaOperationCompleted, userState);
        }
        
        private void OnwareablePunteaOperationCompleted(object arg) {
            if ((this.wareablePunteaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wareablePunteaCompleted(this, new wareablePunteaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/wareablePunteaV2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int wareablePunteaV2(string cuenta, string guid, string usuario, string password, string codigo, int tipo, string ruta) {
            object[] results = this.Invoke("wareablePunteaV2", new object[] {
                        cuenta,
                        guid,
                        usuario,
                        password,
                        codigo,
                        tipo,
                        ruta});
            return ((int)(results[0]));
        }
        
        public void wareablePunteaV2Async(string cuenta, string guid, string usuario, string password, string codigo, int tipo, string ruta) {
            this.wareablePunteaV2Async(cuenta, guid, usuario, password, codigo, tipo, ruta, null);
        }
        
        public void wareablePunteaV2Async(string cuenta, string guid, string usuario, string password, string codigo, int tipo, string ruta, object userState) {
            if ((this.wareablePunteaV2OperationCompleted == null)) {
                this.wareablePunteaV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnwareablePunteaV2OperationCompleted);
            }
            this.InvokeAsync("wareablePunteaV2", new object[] {
                        cuenta,
                        guid,
                        usuario,
                        password,
                        codigo,
                        tipo,
                        ruta}, this.wareablePunteaV2OperationCompleted, userState);
        }
        
        private void OnwareablePunteaV2OperationCompleted(object arg) {
            if ((this.wareablePunteaV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wareablePunteaV2Completed(this, new wareablePunteaV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/wareableLogin", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode wareableLogin(string cuenta, string usuario, string password) {
            object[] results = this.Invoke("wareableLogin", new object[] {
                        cuenta,
                        usuario,
                        password});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void wareableLoginAsync(string cuenta, string usuario, string password) {
            this.wareableLoginAsync(cuenta, usuario, password, null);
        }
        
        public void wareableLoginAsync(string cuenta, string usuario, string password, object userState) {
            if ((this.wareableLoginOperationCompleted == null)) {
                this.wareableLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwareableLoginOperationCompleted);
            }
            this.InvokeAsync("wareableLogin", new object[] {
                        cuenta,
                        usuario,
                        password}, this.wareableLoginOperationCompleted, userState);
        }
        
        private void OnwareableLoginOperationCompleted(object arg) {
            if ((this.wareableLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wareableLoginCompleted(this, new wareableLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/AsignaEnvio", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AsignaEnvio(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo) {
            object[] results = this.Invoke("AsignaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codrepartidor,
                        codigo});
            return ((string)(results[0]));
        }
        
        public void AsignaEnvioAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo) {
            this.AsignaEnvioAsync(cuenta, usuario, password, codplaza, codrepartidor, codigo, null);
        }
        
        public void AsignaEnvioAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo, object userState) {
            if ((this.AsignaEnvioOperationCompleted == null)) {
                this.AsignaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsignaEnvioOperationCompleted);
            }
            this.InvokeAsync("AsignaEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codrepartidor,
                        codigo}, this.AsignaEnvioOperationCompleted, userState);
        }
        
        private void OnAsignaEnvioOperationCompleted(object arg) {
            if ((this.AsignaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AsignaEnvioCompleted(this, new AsignaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/CierraHoja", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CierraHoja(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            object[] results = this.Invoke("CierraHoja", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codrepartidor});
            return ((string)(results[0]));
        }
        
        public void CierraHojaAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            this.CierraHojaAsync(cuenta, usuario, password, codplaza, codrepartidor, null);
        }
        
        public void CierraHojaAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, object userState) {
            if ((this.CierraHojaOperationCompleted == null)) {
                this.CierraHojaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCierraHojaOperationCompleted);
            }
            this.InvokeAsync("CierraHoja", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codrepartidor}, this.CierraHojaOperationCompleted, userState);
        }
        
        private void OnCierraHojaOperationCompleted(object arg) {
            if ((this.CierraHojaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CierraHojaCompleted(this, new CierraHojaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/PunteaDiferido", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PunteaDiferido(string cuenta, string guid, string usuario, string password, string codigo) {
            object[] results = this.Invoke("PunteaDiferido", new object[] {
                        cuenta,
                        guid,
                        usuario,
                        password,
                        codigo});
            return ((int)(results[0]));
        }
        
        public void PunteaDiferidoAsync(string cuenta, string guid, string usuario, string password, string codigo) {
            this.PunteaDiferidoAsync(cuenta, guid, usuario, password, codigo, null);
        }
        
        public void PunteaDiferidoAsync(string cuenta, string guid, string usuario, string password, string codigo, object userState) {
            if ((this.PunteaDiferidoOperationCompleted == null)) {
                this.PunteaDiferidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPunteaDiferidoOperationCompleted);
            }
            this.InvokeAsync("PunteaDiferido", new object[] {
                        cuenta,
                        guid,
                        usuario,
                        password,
                        codigo}, this.PunteaDiferidoOperationCompleted, userState);
        }
        
        private void OnPunteaDiferidoOperationCompleted(object arg) {
            if ((this.PunteaDiferidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PunteaDiferidoCompleted(this, new PunteaDiferidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GrabaPOD", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GrabaPOD(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fechaEntrega) {
            object[] results = this.Invoke("GrabaPOD", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        fechaEntrega});
            return ((string)(results[0]));
        }
        
        public void GrabaPODAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            this.GrabaPODAsync(cuenta, usuario, password, codplaza_org, codexp, tipoConfirmacion, firma, dni, nombre, fechaEntrega, null);
        }
        
        public void GrabaPODAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega, object userState) {
            if ((this.GrabaPODOperationCompleted == null)) {
                this.GrabaPODOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPODOperationCompleted);
            }
            this.InvokeAsync("GrabaPOD", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        fechaEntrega}, this.GrabaPODOperationCompleted, userState);
        }
        
        private void OnGrabaPODOperationCompleted(object arg) {
            if ((this.GrabaPODCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaPODCompleted(this, new GrabaPODCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GrabaPodPda", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GrabaPodPda(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fechaEntrega) {
            object[] results = this.Invoke("GrabaPodPda", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        fechaEntrega});
            return ((string)(results[0]));
        }
        
        public void GrabaPodPdaAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            this.GrabaPodPdaAsync(cuenta, usuario, password, codplaza_org, codexp, tipoConfirmacion, firma, dni, nombre, fechaEntrega, null);
        }
        
        public void GrabaPodPdaAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega, object userState) {
            if ((this.GrabaPodPdaOperationCompleted == null)) {
                this.GrabaPodPdaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPodPdaOperationCompleted);
            }
            this.InvokeAsync("GrabaPodPda", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        fechaEntrega}, this.GrabaPodPdaOperationCompleted, userState);
        }
        
        private void OnGrabaPodPdaOperationCompleted(object arg) {
            if ((this.GrabaPodPdaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaPodPdaCompleted(this, new GrabaPodPdaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GrabaPodPdaV2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GrabaPodPdaV2(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fechaEntrega) {
            object[] results = this.Invoke("GrabaPodPdaV2", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega});
            return ((string)(results[0]));
        }
        
        public void GrabaPodPdaV2Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega) {
            this.GrabaPodPdaV2Async(cuenta, usuario, password, codplaza_org, codexp, tipoConfirmacion, firma, dni, nombre, dniManuscrito, nombreManuscrito, fechaEntrega, null);
        }
        
        public void GrabaPodPdaV2Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, object userState) {
            if ((this.GrabaPodPdaV2OperationCompleted == null)) {
                this.GrabaPodPdaV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPodPdaV2OperationCompleted);
            }
            this.InvokeAsync("GrabaPodPdaV2", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega}, this.GrabaPodPdaV2OperationCompleted, userState);
        }
        
        private void OnGrabaPodPdaV2OperationCompleted(object arg) {
            if ((this.GrabaPodPdaV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaPodPdaV2Completed(this, new GrabaPodPdaV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GrabaPodPdaV3", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GrabaPodPdaV3(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fechaEntrega, string observaciones) {
            object[] results = this.Invoke("GrabaPodPdaV3", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega,
                        observaciones});
            return ((string)(results[0]));
        }
        
        public void GrabaPodPdaV3Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones) {
            this.GrabaPodPdaV3Async(cuenta, usuario, password, codplaza_org, codexp, tipoConfirmacion, firma, dni, nombre, dniManuscrito, nombreManuscrito, fechaEntrega, observaciones, null);
        }
        
        public void GrabaPodPdaV3Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, object userState) {
            if ((this.GrabaPodPdaV3OperationCompleted == null)) {
                this.GrabaPodPdaV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPodPdaV3OperationCompleted);
            }
            this.InvokeAsync("GrabaPodPdaV3", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega,
                        observaciones}, this.GrabaPodPdaV3OperationCompleted, userState);
        }
        
        private void OnGrabaPodPdaV3OperationCompleted(object arg) {
            if ((this.GrabaPodPdaV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaPodPdaV3Completed(this, new GrabaPodPdaV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GrabaPodPdaV4", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GrabaPodPdaV4(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos) {
            object[] results = this.Invoke("GrabaPodPdaV4", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega,
                        observaciones,
                        bultos});
            return ((string)(results[0]));
        }
        
        public void GrabaPodPdaV4Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos) {
            this.GrabaPodPdaV4Async(cuenta, usuario, password, codplaza_org, codexp, tipoConfirmacion, firma, dni, nombre, dniManuscrito, nombreManuscrito, fechaEntrega, observaciones, bultos, null);
        }
        
        public void GrabaPodPdaV4Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos, object userState) {
            if ((this.GrabaPodPdaV4OperationCompleted == null)) {
                this.GrabaPodPdaV4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPodPdaV4OperationCompleted);
            }
            this.InvokeAsync("GrabaPodPdaV4", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega,
                        observaciones,
                        bultos}, this.GrabaPodPdaV4OperationCompleted, userState);
        }
        
        private void OnGrabaPodPdaV4OperationCompleted(object arg) {
            if ((this.GrabaPodPdaV4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaPodPdaV4Completed(this, new GrabaPodPdaV4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GrabaPodPdaV5", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GrabaPodPdaV5(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos, string codplaza_rep) {
            object[] results = this.Invoke("GrabaPodPdaV5", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega,
                        observaciones,
                        bultos,
                        codplaza_rep});
            return ((string)(results[0]));
        }
        
        public void GrabaPodPdaV5Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos, string codplaza_rep) {
            this.GrabaPodPdaV5Async(cuenta, usuario, password, codplaza_org, codexp, tipoConfirmacion, firma, dni, nombre, dniManuscrito, nombreManuscrito, fechaEntrega, observaciones, bultos, codplaza_rep, null);
        }
        
        public void GrabaPodPdaV5Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos, string codplaza_rep, object userState) {
            if ((this.GrabaPodPdaV5OperationCompleted == null)) {
                this.GrabaPodPdaV5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaPodPdaV5OperationCompleted);
            }
            this.InvokeAsync("GrabaPodPdaV5", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp,
                        tipoConfirmacion,
                        firma,
                        dni,
                        nombre,
                        dniManuscrito,
                        nombreManuscrito,
                        fechaEntrega,
                        observaciones,
                        bultos,
                        codplaza_rep}, this.GrabaPodPdaV5OperationCompleted, userState);
        }
        
        private void OnGrabaPodPdaV5OperationCompleted(object arg) {
            if ((this.GrabaPodPdaV5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaPodPdaV5Completed(this, new GrabaPodPdaV5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetPdaInfoExtraEntregas", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPdaInfoExtraEntregas(string cuenta, string codplaza_org, string codexp) {
            object[] results = this.Invoke("GetPdaInfoExtraEntregas", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetPdaInfoExtraEntregasAsync(string cuenta, string codplaza_org, string codexp) {
            this.GetPdaInfoExtraEntregasAsync(cuenta, codplaza_org, codexp, null);
        }
        
        public void GetPdaInfoExtraEntregasAsync(string cuenta, string codplaza_org, string codexp, object userState) {
            if ((this.GetPdaInfoExtraEntregasOperationCompleted == null)) {
                this.GetPdaInfoExtraEntregasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPdaInfoExtraEntregasOperationCompleted);
            }
            this.InvokeAsync("GetPdaInfoExtraEntregas", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp}, this.GetPdaInfoExtraEntregasOperationCompleted, userState);
        }
        
        private void OnGetPdaInfoExtraEntregasOperationCompleted(object arg) {
            if ((this.GetPdaInfoExtraEntregasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPdaInfoExtraEntregasCompleted(this, new GetPdaInfoExtraEntregasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetPdaInfoExtraRecogidas", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPdaInfoExtraRecogidas(string cuenta, string codrecogida) {
            object[] results = this.Invoke("GetPdaInfoExtraRecogidas", new object[] {
                        cuenta,
                        codrecogida});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetPdaInfoExtraRecogidasAsync(string cuenta, string codrecogida) {
            this.GetPdaInfoExtraRecogidasAsync(cuenta, codrecogida, null);
        }
        
        public void GetPdaInfoExtraRecogidasAsync(string cuenta, string codrecogida, object userState) {
            if ((this.GetPdaInfoExtraRecogidasOperationCompleted == null)) {
                this.GetPdaInfoExtraRecogidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPdaInfoExtraRecogidasOperationCompleted);
            }
            this.InvokeAsync("GetPdaInfoExtraRecogidas", new object[] {
                        cuenta,
                        codrecogida}, this.GetPdaInfoExtraRecogidasOperationCompleted, userState);
        }
        
        private void OnGetPdaInfoExtraRecogidasOperationCompleted(object arg) {
            if ((this.GetPdaInfoExtraRecogidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPdaInfoExtraRecogidasCompleted(this, new GetPdaInfoExtraRecogidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/SetPdaNotaPaso", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SetPdaNotaPaso(string cuenta, string codplaza_org, string codexp, string codbarras) {
            object[] results = this.Invoke("SetPdaNotaPaso", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codbarras});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void SetPdaNotaPasoAsync(string cuenta, string codplaza_org, string codexp, string codbarras) {
            this.SetPdaNotaPasoAsync(cuenta, codplaza_org, codexp, codbarras, null);
        }
        
        public void SetPdaNotaPasoAsync(string cuenta, string codplaza_org, string codexp, string codbarras, object userState) {
            if ((this.SetPdaNotaPasoOperationCompleted == null)) {
                this.SetPdaNotaPasoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPdaNotaPasoOperationCompleted);
            }
            this.InvokeAsync("SetPdaNotaPaso", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codbarras}, this.SetPdaNotaPasoOperationCompleted, userState);
        }
        
        private void OnSetPdaNotaPasoOperationCompleted(object arg) {
            if ((this.SetPdaNotaPasoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPdaNotaPasoCompleted(this, new SetPdaNotaPasoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/SetPdaNotaPasoV2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode SetPdaNotaPasoV2(string cuenta, string codplaza_org, string codexp, string codbarras, string fpda) {
            object[] results = this.Invoke("SetPdaNotaPasoV2", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codbarras,
                        fpda});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void SetPdaNotaPasoV2Async(string cuenta, string codplaza_org, string codexp, string codbarras, string fpda) {
            this.SetPdaNotaPasoV2Async(cuenta, codplaza_org, codexp, codbarras, fpda, null);
        }
        
        public void SetPdaNotaPasoV2Async(string cuenta, string codplaza_org, string codexp, string codbarras, string fpda, object userState) {
            if ((this.SetPdaNotaPasoV2OperationCompleted == null)) {
                this.SetPdaNotaPasoV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPdaNotaPasoV2OperationCompleted);
            }
            this.InvokeAsync("SetPdaNotaPasoV2", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codbarras,
                        fpda}, this.SetPdaNotaPasoV2OperationCompleted, userState);
        }
        
        private void OnSetPdaNotaPasoV2OperationCompleted(object arg) {
            if ((this.SetPdaNotaPasoV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPdaNotaPasoV2Completed(this, new SetPdaNotaPasoV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetTipoIncidenciasNotaPaso", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTipoIncidenciasNotaPaso(string cuenta, string codplaza_rep, string codrepartidor) {
            object[] results = this.Invoke("GetTipoIncidenciasNotaPaso", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTipoIncidenciasNotaPasoAsync(string cuenta, string codplaza_rep, string codrepartidor) {
            this.GetTipoIncidenciasNotaPasoAsync(cuenta, codplaza_rep, codrepartidor, null);
        }
        
        public void GetTipoIncidenciasNotaPasoAsync(string cuenta, string codplaza_rep, string codrepartidor, object userState) {
            if ((this.GetTipoIncidenciasNotaPasoOperationCompleted == null)) {
                this.GetTipoIncidenciasNotaPasoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoIncidenciasNotaPasoOperationCompleted);
            }
            this.InvokeAsync("GetTipoIncidenciasNotaPaso", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor}, this.GetTipoIncidenciasNotaPasoOperationCompleted, userState);
        }
        
        private void OnGetTipoIncidenciasNotaPasoOperationCompleted(object arg) {
            if ((this.GetTipoIncidenciasNotaPasoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTipoIncidenciasNotaPasoCompleted(this, new GetTipoIncidenciasNotaPasoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetEnvios", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetEnvios(System.Xml.XmlNode docIn) {
            object[] results = this.Invoke("GetEnvios", new object[] {
                        docIn});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetEnviosAsync(System.Xml.XmlNode docIn) {
            this.GetEnviosAsync(docIn, null);
        }
        
        public void GetEnviosAsync(System.Xml.XmlNode docIn, object userState) {
            if ((this.GetEnviosOperationCompleted == null)) {
                this.GetEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnviosOperationCompleted);
            }
            this.InvokeAsync("GetEnvios", new object[] {
                        docIn}, this.GetEnviosOperationCompleted, userState);
        }
        
        private void OnGetEnviosOperationCompleted(object arg) {
            if ((this.GetEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnviosCompleted(this, new GetEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetRecogidas", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetRecogidas(System.Xml.XmlNode docIn) {
            object[] results = this.Invoke("GetRecogidas", new object[] {
                        docIn});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetRecogidasAsync(System.Xml.XmlNode docIn) {
            this.GetRecogidasAsync(docIn, null);
        }
        
        public void GetRecogidasAsync(System.Xml.XmlNode docIn, object userState) {
            if ((this.GetRecogidasOperationCompleted == null)) {
                this.GetRecogidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecogidasOperationCompleted);
            }
            this.InvokeAsync("GetRecogidas", new object[] {
                        docIn}, this.GetRecogidasOperationCompleted, userState);
        }
        
        private void OnGetRecogidasOperationCompleted(object arg) {
            if ((this.GetRecogidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecogidasCompleted(this, new GetRecogidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetEnvio", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetEnvio(string cuenta, string usuario, string password, string codigo) {
            object[] results = this.Invoke("GetEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetEnvioAsync(string cuenta, string usuario, string password, string codigo) {
            this.GetEnvioAsync(cuenta, usuario, password, codigo, null);
        }
        
        public void GetEnvioAsync(string cuenta, string usuario, string password, string codigo, object userState) {
            if ((this.GetEnvioOperationCompleted == null)) {
                this.GetEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnvioOperationCompleted);
            }
            this.InvokeAsync("GetEnvio", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo}, this.GetEnvioOperationCompleted, userState);
        }
        
        private void OnGetEnvioOperationCompleted(object arg) {
            if ((this.GetEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnvioCompleted(this, new GetEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetRecogida", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetRecogida(string cuenta, string usuario, string password, string codigo) {
            object[] results = this.Invoke("GetRecogida", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetRecogidaAsync(string cuenta, string usuario, string password, string codigo) {
            this.GetRecogidaAsync(cuenta, usuario, password, codigo, null);
        }
        
        public void GetRecogidaAsync(string cuenta, string usuario, string password, string codigo, object userState) {
            if ((this.GetRecogidaOperationCompleted == null)) {
                this.GetRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecogidaOperationCompleted);
            }
            this.InvokeAsync("GetRecogida", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codigo}, this.GetRecogidaOperationCompleted, userState);
        }
        
        private void OnGetRecogidaOperationCompleted(object arg) {
            if ((this.GetRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecogidaCompleted(this, new GetRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GrabaServicios", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GrabaServicios(System.Xml.XmlNode docIn) {
            object[] results = this.Invoke("GrabaServicios", new object[] {
                        docIn});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GrabaServiciosAsync(System.Xml.XmlNode docIn) {
            this.GrabaServiciosAsync(docIn, null);
        }
        
        public void GrabaServiciosAsync(System.Xml.XmlNode docIn, object userState) {
            if ((this.GrabaServiciosOperationCompleted == null)) {
                this.GrabaServiciosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaServiciosOperationCompleted);
            }
            this.InvokeAsync("GrabaServicios", new object[] {
                        docIn}, this.GrabaServiciosOperationCompleted, userState);
        }
        
        private void OnGrabaServiciosOperationCompleted(object arg) {
            if ((this.GrabaServiciosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaServiciosCompleted(this, new GrabaServiciosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ValidaUsuario", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidaUsuario(string usuario, string password) {
            object[] results = this.Invoke("ValidaUsuario", new object[] {
                        usuario,
                        password});
            return ((string)(results[0]));
        }
        
        public void ValidaUsuarioAsync(string usuario, string password) {
            this.ValidaUsuarioAsync(usuario, password, null);
        }
        
        public void ValidaUsuarioAsync(string usuario, string password, object userState) {
            if ((this.ValidaUsuarioOperationCompleted == null)) {
                this.ValidaUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaUsuarioOperationCompleted);
            }
            this.InvokeAsync("ValidaUsuario", new object[] {
                        usuario,
                        password}, this.ValidaUsuarioOperationCompleted, userState);
        }
        
        private void OnValidaUsuarioOperationCompleted(object arg) {
            if ((this.ValidaUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaUsuarioCompleted(this, new ValidaUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ValidaUsuario2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ValidaUsuario2(string usuario, string password) {
            object[] results = this.Invoke("ValidaUsuario2", new object[] {
                        usuario,
                        password});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void ValidaUsuario2Async(string usuario, string password) {
            this.ValidaUsuario2Async(usuario, password, null);
        }
        
        public void ValidaUsuario2Async(string usuario, string password, object userState) {
            if ((this.ValidaUsuario2OperationCompleted == null)) {
                this.ValidaUsuario2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaUsuario2OperationCompleted);
            }
            this.InvokeAsync("ValidaUsuario2", new object[] {
                        usuario,
                        password}, this.ValidaUsuario2OperationCompleted, userState);
        }
        
        private void OnValidaUsuario2OperationCompleted(object arg) {
            if ((this.ValidaUsuario2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaUsuario2Completed(this, new ValidaUsuario2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ValidaRepartidor", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidaRepartidor(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            object[] results = this.Invoke("ValidaRepartidor", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codrepartidor});
            return ((string)(results[0]));
        }
        
        public void ValidaRepartidorAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            this.ValidaRepartidorAsync(cuenta, usuario, password, codplaza, codrepartidor, null);
        }
        
        public void ValidaRepartidorAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, object userState) {
            if ((this.ValidaRepartidorOperationCompleted == null)) {
                this.ValidaRepartidorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaRepartidorOperationCompleted);
            }
            this.InvokeAsync("ValidaRepartidor", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codrepartidor}, this.ValidaRepartidorOperationCompleted, userState);
        }
        
        private void OnValidaRepartidorOperationCompleted(object arg) {
            if ((this.ValidaRepartidorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaRepartidorCompleted(this, new ValidaRepartidorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetInfoDniNomb", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetInfoDniNomb(string cuenta, string usuario, string password, short codplaza_org, int codexp) {
            object[] results = this.Invoke("GetInfoDniNomb", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetInfoDniNombAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp) {
            this.GetInfoDniNombAsync(cuenta, usuario, password, codplaza_org, codexp, null);
        }
        
        public void GetInfoDniNombAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp, object userState) {
            if ((this.GetInfoDniNombOperationCompleted == null)) {
                this.GetInfoDniNombOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInfoDniNombOperationCompleted);
            }
            this.InvokeAsync("GetInfoDniNomb", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza_org,
                        codexp}, this.GetInfoDniNombOperationCompleted, userState);
        }
        
        private void OnGetInfoDniNombOperationCompleted(object arg) {
            if ((this.GetInfoDniNombCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInfoDniNombCompleted(this, new GetInfoDniNombCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GuardaSello", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GuardaSello(string cuenta, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda) {
            object[] results = this.Invoke("GuardaSello", new object[] {
                        cuenta,
                        fichero,
                        nombre,
                        codplaza_org,
                        codexp,
                        fpda});
            return ((bool)(results[0]));
        }
        
        public void GuardaSelloAsync(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda) {
            this.GuardaSelloAsync(cuenta, fichero, nombre, codplaza_org, codexp, fpda, null);
        }
        
        public void GuardaSelloAsync(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda, object userState) {
            if ((this.GuardaSelloOperationCompleted == null)) {
                this.GuardaSelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardaSelloOperationCompleted);
            }
            this.InvokeAsync("GuardaSello", new object[] {
                        cuenta,
                        fichero,
                        nombre,
                        codplaza_org,
                        codexp,
                        fpda}, this.GuardaSelloOperationCompleted, userState);
        }
        
        private void OnGuardaSelloOperationCompleted(object arg) {
            if ((this.GuardaSelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GuardaSelloCompleted(this, new GuardaSelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GuardaSelloV2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GuardaSelloV2(string cuenta, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda, string extra) {
            object[] results = this.Invoke("GuardaSelloV2", new object[] {
                        cuenta,
                        fichero,
                        nombre,
                        codplaza_org,
                        codexp,
                        fpda,
                        extra});
            return ((bool)(results[0]));
        }
        
        public void GuardaSelloV2Async(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda, string extra) {
            this.GuardaSelloV2Async(cuenta, fichero, nombre, codplaza_org, codexp, fpda, extra, null);
        }
        
        public void GuardaSelloV2Async(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda, string extra, object userState) {
            if ((this.GuardaSelloV2OperationCompleted == null)) {
                this.GuardaSelloV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardaSelloV2OperationCompleted);
            }
            this.InvokeAsync("GuardaSelloV2", new object[] {
                        cuenta,
                        fichero,
                        nombre,
                        codplaza_org,
                        codexp,
                        fpda,
                        extra}, this.GuardaSelloV2OperationCompleted, userState);
        }
        
        private void OnGuardaSelloV2OperationCompleted(object arg) {
            if ((this.GuardaSelloV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GuardaSelloV2Completed(this, new GuardaSelloV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GuardaPosicion", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GuardaPosicion(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda) {
            object[] results = this.Invoke("GuardaPosicion", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        tipo,
                        latitud,
                        longitud,
                        fpda});
            return ((bool)(results[0]));
        }
        
        public void GuardaPosicionAsync(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda) {
            this.GuardaPosicionAsync(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda, null);
        }
        
        public void GuardaPosicionAsync(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, object userState) {
            if ((this.GuardaPosicionOperationCompleted == null)) {
                this.GuardaPosicionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardaPosicionOperationCompleted);
            }
            this.InvokeAsync("GuardaPosicion", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        tipo,
                        latitud,
                        longitud,
                        fpda}, this.GuardaPosicionOperationCompleted, userState);
        }
        
        private void OnGuardaPosicionOperationCompleted(object arg) {
            if ((this.GuardaPosicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GuardaPosicionCompleted(this, new GuardaPosicionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GuardaPosicionV2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GuardaPosicionV2(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            object[] results = this.Invoke("GuardaPosicionV2", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        tipo,
                        latitud,
                        longitud,
                        fpda,
                        fgps});
            return ((bool)(results[0]));
        }
        
        public void GuardaPosicionV2Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            this.GuardaPosicionV2Async(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda, fgps, null);
        }
        
        public void GuardaPosicionV2Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps, object userState) {
            if ((this.GuardaPosicionV2OperationCompleted == null)) {
                this.GuardaPosicionV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardaPosicionV2OperationCompleted);
            }
            this.InvokeAsync("GuardaPosicionV2", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        tipo,
                        latitud,
                        longitud,
                        fpda,
                        fgps}, this.GuardaPosicionV2OperationCompleted, userState);
        }
        
        private void OnGuardaPosicionV2OperationCompleted(object arg) {
            if ((this.GuardaPosicionV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GuardaPosicionV2Completed(this, new GuardaPosicionV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GuardaPosicionV3", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GuardaPosicionV3(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            object[] results = this.Invoke("GuardaPosicionV3", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        tipo,
                        latitud,
                        longitud,
                        fpda,
                        fgps});
            return ((bool)(results[0]));
        }
        
        public void GuardaPosicionV3Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            this.GuardaPosicionV3Async(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda, fgps, null);
        }
        
        public void GuardaPosicionV3Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps, object userState) {
            if ((this.GuardaPosicionV3OperationCompleted == null)) {
                this.GuardaPosicionV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardaPosicionV3OperationCompleted);
            }
            this.InvokeAsync("GuardaPosicionV3", new object[] {
                        cuenta,
                        codplaza_rep,
                        codrepartidor,
                        codplaza_org,
                        codexp,
                        tipo,
                        latitud,
                        longitud,
                        fpda,
                        fgps}, this.GuardaPosicionV3OperationCompleted, userState);
        }
        
        private void OnGuardaPosicionV3OperationCompleted(object arg) {
            if ((this.GuardaPosicionV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GuardaPosicionV3Completed(this, new GuardaPosicionV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GuardaVersion", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GuardaVersion(string cuenta, string aplicacion, string numeroSerie, string version, string modelo, string repartidor, string idRepartidor, string codPlazaRep, string codRepartidor) {
            object[] results = this.Invoke("GuardaVersion", new object[] {
                        cuenta,
                        aplicacion,
                        numeroSerie,
                        version,
                        modelo,
                        repartidor,
                        idRepartidor,
                        codPlazaRep,
                        codRepartidor});
            return ((bool)(results[0]));
        }
        
        public void GuardaVersionAsync(string cuenta, string aplicacion, string numeroSerie, string version, string modelo, string repartidor, string idRepartidor, string codPlazaRep, string codRepartidor) {
            this.GuardaVersionAsync(cuenta, aplicacion, numeroSerie, version, modelo, repartidor, idRepartidor, codPlazaRep, codRepartidor, null);
        }
        
        public void GuardaVersionAsync(string cuenta, string aplicacion, string numeroSerie, string version, string modelo, string repartidor, string idRepartidor, string codPlazaRep, string codRepartidor, object userState) {
            if ((this.GuardaVersionOperationCompleted == null)) {
                this.GuardaVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardaVersionOperationCompleted);
            }
            this.InvokeAsync("GuardaVersion", new object[] {
                        cuenta,
                        aplicacion,
                        numeroSerie,
                        version,
                        modelo,
                        repartidor,
                        idRepartidor,
                        codPlazaRep,
                        codRepartidor}, this.GuardaVersionOperationCompleted, userState);
        }
        
        private void OnGuardaVersionOperationCompleted(object arg) {
            if ((this.GuardaVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GuardaVersionCompleted(this, new GuardaVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetFecha", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFecha(string cuenta) {
            object[] results = this.Invoke("GetFecha", new object[] {
                        cuenta});
            return ((string)(results[0]));
        }
        
        public void GetFechaAsync(string cuenta) {
            this.GetFechaAsync(cuenta, null);
        }
        
        public void GetFechaAsync(string cuenta, object userState) {
            if ((this.GetFechaOperationCompleted == null)) {
                this.GetFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFechaOperationCompleted);
            }
            this.InvokeAsync("GetFecha", new object[] {
                        cuenta}, this.GetFechaOperationCompleted, userState);
        }
        
        private void OnGetFechaOperationCompleted(object arg) {
            if ((this.GetFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFechaCompleted(this, new GetFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ConfirmarLecturaEnvioNoEntregable", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ConfirmarLecturaEnvioNoEntregable(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            object[] results = this.Invoke("ConfirmarLecturaEnvioNoEntregable", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void ConfirmarLecturaEnvioNoEntregableAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            this.ConfirmarLecturaEnvioNoEntregableAsync(cuenta, codplaza_org, codexp, codplaza_rep, codrepartidor, null);
        }
        
        public void ConfirmarLecturaEnvioNoEntregableAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, object userState) {
            if ((this.ConfirmarLecturaEnvioNoEntregableOperationCompleted == null)) {
                this.ConfirmarLecturaEnvioNoEntregableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmarLecturaEnvioNoEntregableOperationCompleted);
            }
            this.InvokeAsync("ConfirmarLecturaEnvioNoEntregable", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor}, this.ConfirmarLecturaEnvioNoEntregableOperationCompleted, userState);
        }
        
        private void OnConfirmarLecturaEnvioNoEntregableOperationCompleted(object arg) {
            if ((this.ConfirmarLecturaEnvioNoEntregableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmarLecturaEnvioNoEntregableCompleted(this, new ConfirmarLecturaEnvioNoEntregableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ValidarDni", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarDni(string cuenta, string dni, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] anverso, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            object[] results = this.Invoke("ValidarDni", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor});
            return ((bool)(results[0]));
        }
        
        public void ValidarDniAsync(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            this.ValidarDniAsync(cuenta, dni, anverso, reverso, codplaza_org, codexp, codplaza_rep, codrepartidor, null);
        }
        
        public void ValidarDniAsync(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, object userState) {
            if ((this.ValidarDniOperationCompleted == null)) {
                this.ValidarDniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarDniOperationCompleted);
            }
            this.InvokeAsync("ValidarDni", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor}, this.ValidarDniOperationCompleted, userState);
        }
        
        private void OnValidarDniOperationCompleted(object arg) {
            if ((this.ValidarDniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarDniCompleted(this, new ValidarDniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ValidarDniV2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarDniV2(string cuenta, string dni, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] anverso, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            object[] results = this.Invoke("ValidarDniV2", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor,
                        operacion});
            return ((bool)(results[0]));
        }
        
        public void ValidarDniV2Async(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            this.ValidarDniV2Async(cuenta, dni, anverso, reverso, codplaza_org, codexp, codplaza_rep, codrepartidor, operacion, null);
        }
        
        public void ValidarDniV2Async(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion, object userState) {
            if ((this.ValidarDniV2OperationCompleted == null)) {
                this.ValidarDniV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarDniV2OperationCompleted);
            }
            this.InvokeAsync("ValidarDniV2", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor,
                        operacion}, this.ValidarDniV2OperationCompleted, userState);
        }
        
        private void OnValidarDniV2OperationCompleted(object arg) {
            if ((this.ValidarDniV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarDniV2Completed(this, new ValidarDniV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ValidarDniExtracto", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarDniExtracto(string cuenta, string dni, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] anverso, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] reverso, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            object[] results = this.Invoke("ValidarDniExtracto", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        extracto,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor});
            return ((bool)(results[0]));
        }
        
        public void ValidarDniExtractoAsync(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            this.ValidarDniExtractoAsync(cuenta, dni, anverso, reverso, extracto, codplaza_org, codexp, codplaza_rep, codrepartidor, null);
        }
        
        public void ValidarDniExtractoAsync(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, object userState) {
            if ((this.ValidarDniExtractoOperationCompleted == null)) {
                this.ValidarDniExtractoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarDniExtractoOperationCompleted);
            }
            this.InvokeAsync("ValidarDniExtracto", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        extracto,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor}, this.ValidarDniExtractoOperationCompleted, userState);
        }
        
        private void OnValidarDniExtractoOperationCompleted(object arg) {
            if ((this.ValidarDniExtractoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarDniExtractoCompleted(this, new ValidarDniExtractoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ValidarDniExtractoV2", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarDniExtractoV2(string cuenta, string dni, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] anverso, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] reverso, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            object[] results = this.Invoke("ValidarDniExtractoV2", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        extracto,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor,
                        operacion});
            return ((bool)(results[0]));
        }
        
        public void ValidarDniExtractoV2Async(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            this.ValidarDniExtractoV2Async(cuenta, dni, anverso, reverso, extracto, codplaza_org, codexp, codplaza_rep, codrepartidor, operacion, null);
        }
        
        public void ValidarDniExtractoV2Async(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion, object userState) {
            if ((this.ValidarDniExtractoV2OperationCompleted == null)) {
                this.ValidarDniExtractoV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarDniExtractoV2OperationCompleted);
            }
            this.InvokeAsync("ValidarDniExtractoV2", new object[] {
                        cuenta,
                        dni,
                        anverso,
                        reverso,
                        extracto,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor,
                        operacion}, this.ValidarDniExtractoV2OperationCompleted, userState);
        }
        
        private void OnValidarDniExtractoV2OperationCompleted(object arg) {
            if ((this.ValidarDniExtractoV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarDniExtractoV2Completed(this, new ValidarDniExtractoV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/ResultadoEncuesta", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ResultadoEncuesta(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short calificacion) {
            object[] results = this.Invoke("ResultadoEncuesta", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor,
                        calificacion});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void ResultadoEncuestaAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short calificacion) {
            this.ResultadoEncuestaAsync(cuenta, codplaza_org, codexp, codplaza_rep, codrepartidor, calificacion, null);
        }
        
        public void ResultadoEncuestaAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short calificacion, object userState) {
            if ((this.ResultadoEncuestaOperationCompleted == null)) {
                this.ResultadoEncuestaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResultadoEncuestaOperationCompleted);
            }
            this.InvokeAsync("ResultadoEncuesta", new object[] {
                        cuenta,
                        codplaza_org,
                        codexp,
                        codplaza_rep,
                        codrepartidor,
                        calificacion}, this.ResultadoEncuestaOperationCompleted, userState);
        }
        
        private void OnResultadoEncuestaOperationCompleted(object arg) {
            if ((this.ResultadoEncuestaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResultadoEncuestaCompleted(this, new ResultadoEncuestaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/GetPosts", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPosts(string cuenta, string fechaDesde, string fechaHasta, string idCategoria) {
            object[] results = this.Invoke("GetPosts", new object[] {
                        cuenta,
                        fechaDesde,
                        fechaHasta,
                        idCategoria});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetPostsAsync(string cuenta, string fechaDesde, string fechaHasta, string idCategoria) {
            this.GetPostsAsync(cuenta, fechaDesde, fechaHasta, idCategoria, null);
        }
        
        public void GetPostsAsync(string cuenta, string fechaDesde, string fechaHasta, string idCategoria, object userState) {
            if ((this.GetPostsOperationCompleted == null)) {
                this.GetPostsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPostsOperationCompleted);
            }
            this.InvokeAsync("GetPosts", new object[] {
                        cuenta,
                        fechaDesde,
                        fechaHasta,
                        idCategoria}, this.GetPostsOperationCompleted, userState);
        }
        
        private void OnGetPostsOperationCompleted(object arg) {
            if ((this.GetPostsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPostsCompleted(this, new GetPostsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/SetPaquetes", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetPaquetes(string id_dispositivo, string user, string pass, int proceso, string codbar, int peso, int longitud, int anchura, int altura, string fecha) {
            object[] results = this.Invoke("SetPaquetes", new object[] {
                        id_dispositivo,
                        user,
                        pass,
                        proceso,
                        codbar,
                        peso,
                        longitud,
                        anchura,
                        altura,
                        fecha});
            return ((int)(results[0]));
        }
        
        public void SetPaquetesAsync(string id_dispositivo, string user, string pass, int proceso, string codbar, int peso, int longitud, int anchura, int altura, string fecha) {
            this.SetPaquetesAsync(id_dispositivo, user, pass, proceso, codbar, peso, longitud, anchura, altura, fecha, null);
        }
        
        public void SetPaquetesAsync(string id_dispositivo, string user, string pass, int proceso, string codbar, int peso, int longitud, int anchura, int altura, string fecha, object userState) {
            if ((this.SetPaquetesOperationCompleted == null)) {
                this.SetPaquetesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPaquetesOperationCompleted);
            }
            this.InvokeAsync("SetPaquetes", new object[] {
                        id_dispositivo,
                        user,
                        pass,
                        proceso,
                        codbar,
                        peso,
                        longitud,
                        anchura,
                        altura,
                        fecha}, this.SetPaquetesOperationCompleted, userState);
        }
        
        private void OnSetPaquetesOperationCompleted(object arg) {
            if ((this.SetPaquetesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPaquetesCompleted(this, new SetPaquetesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/InfoPlaza", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode InfoPlaza(string cuenta, string usuario, string password, short codplaza) {
            object[] results = this.Invoke("InfoPlaza", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void InfoPlazaAsync(string cuenta, string usuario, string password, short codplaza) {
            this.InfoPlazaAsync(cuenta, usuario, password, codplaza, null);
        }
        
        public void InfoPlazaAsync(string cuenta, string usuario, string password, short codplaza, object userState) {
            if ((this.InfoPlazaOperationCompleted == null)) {
                this.InfoPlazaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfoPlazaOperationCompleted);
            }
            this.InvokeAsync("InfoPlaza", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza}, this.InfoPlazaOperationCompleted, userState);
        }
        
        private void OnInfoPlazaOperationCompleted(object arg) {
            if ((this.InfoPlazaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfoPlazaCompleted(this, new InfoPlazaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.asmred.com/InfoCliente", RequestNamespace="http://www.asmred.com/", ResponseNamespace="http://www.asmred.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode InfoCliente(string cuenta, string usuario, string password, short codplaza, int codcli) {
            object[] results = this.Invoke("InfoCliente", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codcli});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void InfoClienteAsync(string cuenta, string usuario, string password, short codplaza, int codcli) {
            this.InfoClienteAsync(cuenta, usuario, password, codplaza, codcli, null);
        }
        
        public void InfoClienteAsync(string cuenta, string usuario, string password, short codplaza, int codcli, object userState) {
            if ((this.InfoClienteOperationCompleted == null)) {
                this.InfoClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfoClienteOperationCompleted);
            }
            this.InvokeAsync("InfoCliente", new object[] {
                        cuenta,
                        usuario,
                        password,
                        codplaza,
                        codcli}, this.InfoClienteOperationCompleted, userState);
        }
        
        private void OnInfoClienteOperationCompleted(object arg) {
            if ((this.InfoClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfoClienteCompleted(this, new InfoClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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

#pragma warning restore 1591
