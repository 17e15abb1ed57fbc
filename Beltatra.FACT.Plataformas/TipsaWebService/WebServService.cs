#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.TipsaWebService {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServServiceBinding", Namespace="http://tempuri.org/")]
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ROClientIDHeader rOClientIDHeaderValueField;
        
        private System.Threading.SendOrPostCallback ConsDetalleBultosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio6OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio7OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio8OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio9OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio10OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio11OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio12OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio13OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio14OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio15OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio16OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio17OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvioPendienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvioPendiente2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida6OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida7OperationCompleted;
        
        private System.Threading.SendOrPostCallback InfEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio5OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio6OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio7OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaPedidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosUltimoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsUltimoEstadoEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvIncidenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvIncidenciasFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvIncActuacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvTrazOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvTrazFecAgeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalizaEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback InfEnviosRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsURLDocAgrupadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvIncActuacionLibreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecIncActuacionLibreOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecogidasRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsKilometrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioMasivaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioMasiva2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsUltimoEnvEstadosFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsAgeCanalizaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsURLDocAgrupadosRecOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalizaEnviosAcuseOperationCompleted;
        
        private System.Threading.SendOrPostCallback BorraEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRepPosicionGPSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncCambiosEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncCambiosEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignaCodDevolucionEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsHojaRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsAlbaranEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvSeguimientoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImprimeEnvSeguimientoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WebServService() {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_TipsaWebService_WebServService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public ROClientIDHeader ROClientIDHeaderValue {
            get {
                return this.rOClientIDHeaderValueField;
            }
            set {
                this.rOClientIDHeaderValueField = value;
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
        
        /// <remarks/>
        public event ConsDetalleBultosCompletedEventHandler ConsDetalleBultosCompleted;
        
        /// <remarks/>
        public event ConsEnvioCompletedEventHandler ConsEnvioCompleted;
        
        /// <remarks/>
        public event ConsEnvEstadosCompletedEventHandler ConsEnvEstadosCompleted;
        
        /// <remarks/>
        public event ConsEnvEstadosRefCompletedEventHandler ConsEnvEstadosRefCompleted;
        
        /// <remarks/>
        public event ConsRecogidaCompletedEventHandler ConsRecogidaCompleted;
        
        /// <remarks/>
        public event ConsRecEstadosCompletedEventHandler ConsRecEstadosCompleted;
        
        /// <remarks/>
        public event GrabaEnvioCompletedEventHandler GrabaEnvioCompleted;
        
        /// <remarks/>
        public event GrabaEnvio2CompletedEventHandler GrabaEnvio2Completed;
        
        /// <remarks/>
        public event GrabaEnvio3CompletedEventHandler GrabaEnvio3Completed;
        
        /// <remarks/>
        public event GrabaEnvio4CompletedEventHandler GrabaEnvio4Completed;
        
        /// <remarks/>
        public event GrabaEnvio5CompletedEventHandler GrabaEnvio5Completed;
        
        /// <remarks/>
        public event GrabaEnvio6CompletedEventHandler GrabaEnvio6Completed;
        
        /// <remarks/>
        public event GrabaEnvio7CompletedEventHandler GrabaEnvio7Completed;
        
        /// <remarks/>
        public event GrabaEnvio8CompletedEventHandler GrabaEnvio8Completed;
        
        /// <remarks/>
        public event GrabaEnvio9CompletedEventHandler GrabaEnvio9Completed;
        
        /// <remarks/>
        public event GrabaEnvio10CompletedEventHandler GrabaEnvio10Completed;
        
        /// <remarks/>
        public event GrabaEnvio11CompletedEventHandler GrabaEnvio11Completed;
        
        /// <remarks/>
        public event GrabaEnvio12CompletedEventHandler GrabaEnvio12Completed;
        
        /// <remarks/>
        public event GrabaEnvio13CompletedEventHandler GrabaEnvio13Completed;
        
        /// <remarks/>
        public event GrabaEnvio14CompletedEventHandler GrabaEnvio14Completed;
        
        /// <remarks/>
        public event GrabaEnvio15CompletedEventHandler GrabaEnvio15Completed;
        
        /// <remarks/>
        public event GrabaEnvio16CompletedEventHandler GrabaEnvio16Completed;
        
        /// <remarks/>
        public event GrabaEnvio17CompletedEventHandler GrabaEnvio17Completed;
        
        /// <remarks/>
        public event GrabaEnvioPendienteCompletedEventHandler GrabaEnvioPendienteCompleted;
        
        /// <remarks/>
        public event GrabaEnvioPendiente2CompletedEventHandler GrabaEnvioPendiente2Completed;
        
        /// <remarks/>
        public event GrabaRecogidaCompletedEventHandler GrabaRecogidaCompleted;
        
        /// <remarks/>
        public event GrabaRecogida2CompletedEventHandler GrabaRecogida2Completed;
        
        /// <remarks/>
        public event GrabaRecogida3CompletedEventHandler GrabaRecogida3Completed;
        
        /// <remarks/>
        public event GrabaRecogida4CompletedEventHandler GrabaRecogida4Completed;
        
        /// <remarks/>
        public event GrabaRecogida5CompletedEventHandler GrabaRecogida5Completed;
        
        /// <remarks/>
        public event GrabaRecogida6CompletedEventHandler GrabaRecogida6Completed;
        
        /// <remarks/>
        public event GrabaRecogida7CompletedEventHandler GrabaRecogida7Completed;
        
        /// <remarks/>
        public event InfEnviosCompletedEventHandler InfEnviosCompleted;
        
        /// <remarks/>
        public event ConsEtiquetaEnvioCompletedEventHandler ConsEtiquetaEnvioCompleted;
        
        /// <remarks/>
        public event ConsEtiquetaEnvio2CompletedEventHandler ConsEtiquetaEnvio2Completed;
        
        /// <remarks/>
        public event ConsEtiquetaEnvio3CompletedEventHandler ConsEtiquetaEnvio3Completed;
        
        /// <remarks/>
        public event ConsEtiquetaEnvio4CompletedEventHandler ConsEtiquetaEnvio4Completed;
        
        /// <remarks/>
        public event ConsEtiquetaEnvio5CompletedEventHandler ConsEtiquetaEnvio5Completed;
        
        /// <remarks/>
        public event ConsEtiquetaEnvio6CompletedEventHandler ConsEtiquetaEnvio6Completed;
        
        /// <remarks/>
        public event ConsEtiquetaEnvio7CompletedEventHandler ConsEtiquetaEnvio7Completed;
        
        /// <remarks/>
        public event GrabaPedidoCompletedEventHandler GrabaPedidoCompleted;
        
        /// <remarks/>
        public event ConsEnvEstadosUltimoCompletedEventHandler ConsEnvEstadosUltimoCompleted;
        
        /// <remarks/>
        public event ConsUltimoEstadoEnvioCompletedEventHandler ConsUltimoEstadoEnvioCompleted;
        
        /// <remarks/>
        public event ConsEnvIncidenciasCompletedEventHandler ConsEnvIncidenciasCompleted;
        
        /// <remarks/>
        public event ConsEnvEstadosFechaCompletedEventHandler ConsEnvEstadosFechaCompleted;
        
        /// <remarks/>
        public event ConsEnvIncidenciasFechaCompletedEventHandler ConsEnvIncidenciasFechaCompleted;
        
        /// <remarks/>
        public event GrabaEnvIncActuacionCompletedEventHandler GrabaEnvIncActuacionCompleted;
        
        /// <remarks/>
        public event ConsEnvTrazCompletedEventHandler ConsEnvTrazCompleted;
        
        /// <remarks/>
        public event ConsEnvTrazFecAgeCompletedEventHandler ConsEnvTrazFecAgeCompleted;
        
        /// <remarks/>
        public event DigitalizaEnviosCompletedEventHandler DigitalizaEnviosCompleted;
        
        /// <remarks/>
        public event InfEnviosRefCompletedEventHandler InfEnviosRefCompleted;
        
        /// <remarks/>
        public event ConsURLDocAgrupadosCompletedEventHandler ConsURLDocAgrupadosCompleted;
        
        /// <remarks/>
        public event GrabaEnvIncActuacionLibreCompletedEventHandler GrabaEnvIncActuacionLibreCompleted;
        
        /// <remarks/>
        public event GrabaRecIncActuacionLibreCompletedEventHandler GrabaRecIncActuacionLibreCompleted;
        
        /// <remarks/>
        public event ConsRecogidasRefCompletedEventHandler ConsRecogidasRefCompleted;
        
        /// <remarks/>
        public event ConsKilometrosCompletedEventHandler ConsKilometrosCompleted;
        
        /// <remarks/>
        public event ConsEtiquetaEnvioMasivaCompletedEventHandler ConsEtiquetaEnvioMasivaCompleted;
        
        /// <remarks/>
        public event ConsEtiquetaEnvioMasiva2CompletedEventHandler ConsEtiquetaEnvioMasiva2Completed;
        
        /// <remarks/>
        public event ConsUltimoEnvEstadosFechaCompletedEventHandler ConsUltimoEnvEstadosFechaCompleted;
        
        /// <remarks/>
        public event ConsAgeCanalizaCompletedEventHandler ConsAgeCanalizaCompleted;
        
        /// <remarks/>
        public event ValidaEnvioCompletedEventHandler ValidaEnvioCompleted;
        
        /// <remarks/>
        public event ConsURLDocAgrupadosRecCompletedEventHandler ConsURLDocAgrupadosRecCompleted;
        
        /// <remarks/>
        public event DigitalizaEnviosAcuseCompletedEventHandler DigitalizaEnviosAcuseCompleted;
        
        /// <remarks/>
        public event BorraEnvioCompletedEventHandler BorraEnvioCompleted;
        
        /// <remarks/>
        public event ConsRepPosicionGPSCompletedEventHandler ConsRepPosicionGPSCompleted;
        
        /// <remarks/>
        public event ConsEnvEstIncCambiosEstadosCompletedEventHandler ConsEnvEstIncCambiosEstadosCompleted;
        
        /// <remarks/>
        public event ConsRecEstIncCambiosEstadosCompletedEventHandler ConsRecEstIncCambiosEstadosCompleted;
        
        /// <remarks/>
        public event AsignaCodDevolucionEnvioCompletedEventHandler AsignaCodDevolucionEnvioCompleted;
        
        /// <remarks/>
        public event ConsHojaRecogidaCompletedEventHandler ConsHojaRecogidaCompleted;
        
        /// <remarks/>
        public event ConsAlbaranEnvioCompletedEventHandler ConsAlbaranEnvioCompleted;
        
        /// <remarks/>
        public event GrabaEnvSeguimientoCompletedEventHandler GrabaEnvSeguimientoCompleted;
        
        /// <remarks/>
        public event ImprimeEnvSeguimientoCompletedEventHandler ImprimeEnvSeguimientoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsDetalleBultos", RequestElementName="WebServService___ConsDetalleBultos", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsDetalleBultosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strBultosDet")]
        public string ConsDetalleBultos(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsDetalleBultos", new object[] {strCodAgeCargo, strCodAgeOri, strAlbaran});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsDetalleBultosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsDetalleBultosAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsDetalleBultosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsDetalleBultosOperationCompleted == null)) {
                this.ConsDetalleBultosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsDetalleBultosOperationCompleted);
            }
            this.InvokeAsync("ConsDetalleBultos", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsDetalleBultosOperationCompleted, userState);
        }
        
        private void OnConsDetalleBultosOperationCompleted(object arg) {
            if ((this.ConsDetalleBultosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsDetalleBultosCompleted(this, new ConsDetalleBultosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvio", RequestElementName="WebServService___ConsEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvio")]
        public string ConsEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvio", new object[] {strCodAgeCargo, strCodAgeOri, strAlbaran});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEnvioOperationCompleted == null)) {
                this.ConsEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvioOperationCompleted);
            }
            this.InvokeAsync("ConsEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvioOperationCompleted, userState);
        }
        
        private void OnConsEnvioOperationCompleted(object arg) {
            if ((this.ConsEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvioCompleted(this, new ConsEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstados", RequestElementName="WebServService___ConsEnvEstados", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstadosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstados(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvEstados", new object[] {strCodAgeCargo, strCodAgeOri, strAlbaran});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvEstadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvEstadosAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        /// <remarks/>
        public void ConsEnvEstadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEnvEstadosOperationCompleted == null)) {
                this.ConsEnvEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvEstadosOperationCompleted, userState);
        }
        
        private void OnConsEnvEstadosOperationCompleted(object arg) {
            if ((this.ConsEnvEstadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstadosCompleted(this, new ConsEnvEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstadosRef", RequestElementName="WebServService___ConsEnvEstadosRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstadosRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstadosRef")]
        public string ConsEnvEstadosRef(string strRef) {
            object[] results = this.Invoke("ConsEnvEstadosRef", new object[] {strRef});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsEnvEstadosRefAsync(string strRef) {
            this.ConsEnvEstadosRefAsync(strRef, null);
        }
        
        /// <remarks/>
        public void ConsEnvEstadosRefAsync(string strRef, object userState) {
            if ((this.ConsEnvEstadosRefOperationCompleted == null)) {
                this.ConsEnvEstadosRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosRefOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstadosRef", new object[] {
                        strRef}, this.ConsEnvEstadosRefOperationCompleted, userState);
        }
        
        private void OnConsEnvEstadosRefOperationCompleted(object arg) {
            if ((this.ConsEnvEstadosRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstadosRefCompleted(this, new ConsEnvEstadosRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRecogida", RequestElementName="WebServService___ConsRecogida", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecogidaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecogida")]
        public string ConsRecogida(string strCod) {
            object[] results = this.Invoke("ConsRecogida", new object[] {strCod});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsRecogidaAsync(string strCod) {
            this.ConsRecogidaAsync(strCod, null);
        }
        
        /// <remarks/>
        public void ConsRecogidaAsync(string strCod, object userState) {
            if ((this.ConsRecogidaOperationCompleted == null)) {
                this.ConsRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecogidaOperationCompleted);
            }
            this.InvokeAsync("ConsRecogida", new object[] {
                        strCod}, this.ConsRecogidaOperationCompleted, userState);
        }
        
        private void OnConsRecogidaOperationCompleted(object arg) {
            if ((this.ConsRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecogidaCompleted(this, new ConsRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRecEstados", RequestElementName="WebServService___ConsRecEstados", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstadosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstados")]
        public string ConsRecEstados(string strCodRec) {
            object[] results = this.Invoke("ConsRecEstados", new object[] {strCodRec});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsRecEstadosAsync(string strCodRec) {
            this.ConsRecEstadosAsync(strCodRec, null);
        }
        
        /// <remarks/>
        public void ConsRecEstadosAsync(string strCodRec, object userState) {
            if ((this.ConsRecEstadosOperationCompleted == null)) {
                this.ConsRecEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstadosOperationCompleted);
            }
            this.InvokeAsync("ConsRecEstados", new object[] {
                        strCodRec}, this.ConsRecEstadosOperationCompleted, userState);
        }
        
        private void OnConsRecEstadosOperationCompleted(object arg) {
            if ((this.ConsRecEstadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecEstadosCompleted(this, new ConsRecEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
