namespace Beltatra.FACT.Plataformas.EnvMasivoWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServServiceBinding", Namespace="http://tempuri.org/")]
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ROClientIDHeader rOClientIDHeaderValueField;
        
        private System.Threading.SendOrPostCallback ConsEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvio2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnviosRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecogidasRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstadosRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio6OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio7OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvio8OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida3OperationCompleted;
        
        private System.Threading.SendOrPostCallback InfEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio5OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio6OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvIncidenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvIncidenciasRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecIncidenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecIncidenciasRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvPODDigOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvPODDig2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvPODDigRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback BorraEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioMasivaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InfEnvEstPODOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecDestinoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecDestino2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecDestino3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecDestino4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogeme2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncCambioEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncCambioEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncCambiosEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncCambiosEstados2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncCambiosEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncCambiosEstados2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsFirmasEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvIncActuacionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvIncActuacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvTrazOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvIncActuacionLibreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecIncActuacionLibreOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeeEnvIncActuacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeeRecIncActuacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioEPLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioEPL2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEstadoEnvioMasivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BorraEnvioMasivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvioMasivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaEnvBultoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WebServService() {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_EnvMasivoWebService_WebServService;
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
        
        public event ConsEnvioCompletedEventHandler ConsEnvioCompleted;
        
        public event ConsEnvio2CompletedEventHandler ConsEnvio2Completed;
        
        public event ConsEnviosRefCompletedEventHandler ConsEnviosRefCompleted;
        
        public event ConsEnvEstadosCompletedEventHandler ConsEnvEstadosCompleted;
        
        public event ConsEnvEstadosTestCompletedEventHandler ConsEnvEstadosTestCompleted;
        
        public event ConsEnvEstadosRefCompletedEventHandler ConsEnvEstadosRefCompleted;
        
        public event ConsRecogidaCompletedEventHandler ConsRecogidaCompleted;
        
        public event ConsRecogidasRefCompletedEventHandler ConsRecogidasRefCompleted;
        
        public event ConsRecEstadosCompletedEventHandler ConsRecEstadosCompleted;
        
        public event ConsRecEstadosRefCompletedEventHandler ConsRecEstadosRefCompleted;
        
        public event GrabaEnvioCompletedEventHandler GrabaEnvioCompleted;
        
        public event GrabaEnvio2CompletedEventHandler GrabaEnvio2Completed;
        
        public event GrabaEnvio3CompletedEventHandler GrabaEnvio3Completed;
        
        public event GrabaEnvio4CompletedEventHandler GrabaEnvio4Completed;
        
        public event GrabaEnvio5CompletedEventHandler GrabaEnvio5Completed;
        
        public event GrabaEnvio6CompletedEventHandler GrabaEnvio6Completed;
        
        public event GrabaEnvio7CompletedEventHandler GrabaEnvio7Completed;
        
        public event GrabaEnvio8CompletedEventHandler GrabaEnvio8Completed;
        
        public event GrabaRecogidaCompletedEventHandler GrabaRecogidaCompleted;
        
        public event GrabaRecogida2CompletedEventHandler GrabaRecogida2Completed;
        
        public event GrabaRecogida3CompletedEventHandler GrabaRecogida3Completed;
        
        public event InfEnviosCompletedEventHandler InfEnviosCompleted;
        
        public event ConsEtiquetaEnvioCompletedEventHandler ConsEtiquetaEnvioCompleted;
        
        public event ConsEtiquetaEnvio2CompletedEventHandler ConsEtiquetaEnvio2Completed;
        
        public event ConsEtiquetaEnvio3CompletedEventHandler ConsEtiquetaEnvio3Completed;

        public event ConsEtiquetaEnvio4CompletedEventHandler ConsEtiquetaEnvio4Completed;

        public event ConsEtiquetaEnvio5CompletedEventHandler ConsEtiquetaEnvio5Completed;

        public event ConsEtiquetaEnvio6CompletedEventHandler ConsEtiquetaEnvio6Completed;

        public event ConsEnvIncidenciasCompletedEventHandler ConsEnvIncidenciasCompleted;
        
        public event ConsEnvIncidenciasRefCompletedEventHandler ConsEnvIncidenciasRefCompleted;
        
        public event ConsRecIncidenciasCompletedEventHandler ConsRecIncidenciasCompleted;
        
        public event ConsRecIncidenciasRefCompletedEventHandler ConsRecIncidenciasRefCompleted;
        
        public event ConsEnvPODDigCompletedEventHandler ConsEnvPODDigCompleted;

        public event ConsEnvPODDig2CompletedEventHandler ConsEnvPODDig2Completed;

        public event ConsEnvPODDigRefCompletedEventHandler ConsEnvPODDigRefCompleted;

        public event BorraEnvioCompletedEventHandler BorraEnvioCompleted;
        
        public event ConsEtiquetaEnvioMasivaCompletedEventHandler ConsEtiquetaEnvioMasivaCompleted;

        public event InfEnvEstPODCompletedEventHandler InfEnvEstPODCompleted;

        public event GrabaRecDestinoCompletedEventHandler GrabaRecDestinoCompleted;

        public event GrabaRecDestino2CompletedEventHandler GrabaRecDestino2Completed;

        public event GrabaRecDestino3CompletedEventHandler GrabaRecDestino3Completed;

        public event GrabaRecDestino4CompletedEventHandler GrabaRecDestino4Completed;

        public event GrabaRecogemeCompletedEventHandler GrabaRecogemeCompleted;

        public event GrabaRecogeme2CompletedEventHandler GrabaRecogeme2Completed;

        public event ConsEnvEstIncRefCompletedEventHandler ConsEnvEstIncRefCompleted;

        public event ConsRecEstIncRefCompletedEventHandler ConsRecEstIncRefCompleted;

        public event ConsEnvEstIncCompletedEventHandler ConsEnvEstIncCompleted;

        public event ConsRecEstIncCompletedEventHandler ConsRecEstIncCompleted;

        public event ConsEnvEstIncCambioEstadoCompletedEventHandler ConsEnvEstIncCambioEstadoCompleted;

        public event ConsRecEstIncCambioEstadoCompletedEventHandler ConsRecEstIncCambioEstadoCompleted;

        public event ConsEnvEstIncCambiosEstadosCompletedEventHandler ConsEnvEstIncCambiosEstadosCompleted;

        public event ConsEnvEstIncCambiosEstados2CompletedEventHandler ConsEnvEstIncCambiosEstados2Completed;

        public event ConsRecEstIncCambiosEstadosCompletedEventHandler ConsRecEstIncCambiosEstadosCompleted;

        public event ConsRecEstIncCambiosEstados2CompletedEventHandler ConsRecEstIncCambiosEstados2Completed;

        public event ConsFirmasEnviosCompletedEventHandler ConsFirmasEnviosCompleted;

        public event LogoutCompletedEventHandler LogoutCompleted;

        public event ConsEnvIncActuacionesCompletedEventHandler ConsEnvIncActuacionesCompleted;

        public event GrabaEnvIncActuacionCompletedEventHandler GrabaEnvIncActuacionCompleted;

        public event ConsEnvTrazCompletedEventHandler ConsEnvTrazCompleted;

        public event GrabaEnvIncActuacionLibreCompletedEventHandler GrabaEnvIncActuacionLibreCompleted;

        public event GrabaRecIncActuacionLibreCompletedEventHandler GrabaRecIncActuacionLibreCompleted;

        public event LeeEnvIncActuacionCompletedEventHandler LeeEnvIncActuacionCompleted;

        public event LeeRecIncActuacionCompletedEventHandler LeeRecIncActuacionCompleted;

        public event ConsEtiquetaEnvioEPLCompletedEventHandler ConsEtiquetaEnvioEPLCompleted;

        public event ConsEtiquetaEnvioEPL2CompletedEventHandler ConsEtiquetaEnvioEPL2Completed;

        public event ConsEstadoEnvioMasivoCompletedEventHandler ConsEstadoEnvioMasivoCompleted;

        public event BorraEnvioMasivoCompletedEventHandler BorraEnvioMasivoCompleted;

        public event GrabaEnvioMasivoCompletedEventHandler GrabaEnvioMasivoCompleted;

        public event GrabaEnvBultoCompletedEventHandler GrabaEnvBultoCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvioResponse", RequestElementName="WebServService___ConsEnvio")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvio")]
        public string ConsEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvio2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvio2Response", RequestElementName="WebServService___ConsEnvio2")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvio")]
        public string ConsEnvio2(string strCodAgeCargo, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvio2", new object[] {
                        strCodAgeCargo,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEnvio2Async(string strCodAgeCargo, string strAlbaran) {
            this.ConsEnvio2Async(strCodAgeCargo, strAlbaran, null);
        }
        
        public void ConsEnvio2Async(string strCodAgeCargo, string strAlbaran, object userState) {
            if ((this.ConsEnvio2OperationCompleted == null)) {
                this.ConsEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvio2OperationCompleted);
            }
            this.InvokeAsync("ConsEnvio2", new object[] {
                        strCodAgeCargo,
                        strAlbaran}, this.ConsEnvio2OperationCompleted, userState);
        }
        
        private void OnConsEnvio2OperationCompleted(object arg) {
            if ((this.ConsEnvio2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvio2Completed(this, new ConsEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnviosRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnviosRefResponse", RequestElementName="WebServService___ConsEnviosRef")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnviosRef")]
        public string ConsEnviosRef(string strRef) {
            object[] results = this.Invoke("ConsEnviosRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsEnviosRefAsync(string strRef) {
            this.ConsEnviosRefAsync(strRef, null);
        }
        
        public void ConsEnviosRefAsync(string strRef, object userState) {
            if ((this.ConsEnviosRefOperationCompleted == null)) {
                this.ConsEnviosRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnviosRefOperationCompleted);
            }
            this.InvokeAsync("ConsEnviosRef", new object[] {
                        strRef}, this.ConsEnviosRefOperationCompleted, userState);
        }
        
        private void OnConsEnviosRefOperationCompleted(object arg) {
            if ((this.ConsEnviosRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnviosRefCompleted(this, new ConsEnviosRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvEstadosResponse", RequestElementName="WebServService___ConsEnvEstados")]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstados(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvEstados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEnvEstadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvEstadosAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstadosTest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvEstadosTestResponse", RequestElementName="WebServService___ConsEnvEstadosTest")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstadosTest(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvEstadosTest", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEnvEstadosTestAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvEstadosTestAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        public void ConsEnvEstadosTestAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEnvEstadosTestOperationCompleted == null)) {
                this.ConsEnvEstadosTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosTestOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstadosTest", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvEstadosTestOperationCompleted, userState);
        }
        
        private void OnConsEnvEstadosTestOperationCompleted(object arg) {
            if ((this.ConsEnvEstadosTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstadosTestCompleted(this, new ConsEnvEstadosTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstadosRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsEnvEstadosRefResponse", RequestElementName="WebServService___ConsEnvEstadosRef")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstadosRef")]
        public string ConsEnvEstadosRef(string strRef) {
            object[] results = this.Invoke("ConsEnvEstadosRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsEnvEstadosRefAsync(string strRef) {
            this.ConsEnvEstadosRefAsync(strRef, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecogida", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsRecogidaResponse", RequestElementName="WebServService___ConsRecogida")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecogida")]
        public string ConsRecogida(string strCod) {
            object[] results = this.Invoke("ConsRecogida", new object[] {
                        strCod});
            return ((string)(results[0]));
        }
        
        public void ConsRecogidaAsync(string strCod) {
            this.ConsRecogidaAsync(strCod, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecogidasRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___ConsRecogidasRefResponse", RequestElementName="WebServService___ConsRecogidasRef")]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecogidasRef")]
        public string ConsRecogidasRef(string strRef) {
            object[] results = this.Invoke("ConsRecogidasRef", new object[] {
                        strRef});

            return ((string)results[0]);
        }
        
        public void ConsRecogidasRefAsync(string strRef) {
            this.ConsRecogidasRefAsync(strRef, null);
        }
        
        public void ConsRecogidasRefAsync(string strRef, object userState) {
            if ((this.ConsRecogidasRefOperationCompleted == null)) {
                this.ConsRecogidasRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecogidasRefOperationCompleted);
            }
            this.InvokeAsync("ConsRecogidasRef", new object[] {
                        strRef}, this.ConsRecogidasRefOperationCompleted, userState);
        }
    }
}
