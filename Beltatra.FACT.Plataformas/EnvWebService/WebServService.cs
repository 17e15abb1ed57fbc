namespace Beltatra.FACT.Plataformas.EnvWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServServiceBinding", Namespace="http://tempuri.org/")]
    public class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ROClientIDHeader rOClientIDHeaderValueField;
        
        private System.Threading.SendOrPostCallback ConsEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnviosRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstadosOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GrabaRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaRecogida2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InfEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEtiquetaEnvio5OperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GrabaRecogemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsEnvEstIncCambioEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsRecEstIncCambioEstadoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WebServService() : base() {
            this.Url = Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_EnvWebService_WebServService;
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
        
        public event ConsEnvioCompletedEventHandler ConsEnvioCompleted;
        
        public event ConsEnviosRefCompletedEventHandler ConsEnviosRefCompleted;
        
        public event ConsEnvEstadosCompletedEventHandler ConsEnvEstadosCompleted;
        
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
        
        public event GrabaRecogidaCompletedEventHandler GrabaRecogidaCompleted;
        
        public event GrabaRecogida2CompletedEventHandler GrabaRecogida2Completed;
        
        public event InfEnviosCompletedEventHandler InfEnviosCompleted;
        
        public event ConsEtiquetaEnvioCompletedEventHandler ConsEtiquetaEnvioCompleted;
        
        public event ConsEtiquetaEnvio2CompletedEventHandler ConsEtiquetaEnvio2Completed;
        
        public event ConsEtiquetaEnvio3CompletedEventHandler ConsEtiquetaEnvio3Completed;
        
        public event ConsEtiquetaEnvio4CompletedEventHandler ConsEtiquetaEnvio4Completed;
        
        public event ConsEtiquetaEnvio5CompletedEventHandler ConsEtiquetaEnvio5Completed;
        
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
        
        public event GrabaRecogemeCompletedEventHandler GrabaRecogemeCompleted;
        
        public event ConsEnvEstIncRefCompletedEventHandler ConsEnvEstIncRefCompleted;
        
        public event ConsRecEstIncRefCompletedEventHandler ConsRecEstIncRefCompleted;
        
        public event ConsEnvEstIncCompletedEventHandler ConsEnvEstIncCompleted;
        
        public event ConsRecEstIncCompletedEventHandler ConsRecEstIncCompleted;
        
        public event ConsEnvEstIncCambioEstadoCompletedEventHandler ConsEnvEstIncCambioEstadoCompleted;
        
        public event ConsRecEstIncCambioEstadoCompletedEventHandler ConsRecEstIncCambioEstadoCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvio", RequestElementName="WebServService___ConsEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnviosRef", RequestElementName="WebServService___ConsEnviosRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnviosRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstados", RequestElementName="WebServService___ConsEnvEstados", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstadosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstadosRef", RequestElementName="WebServService___ConsEnvEstadosRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstadosRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecogida", RequestElementName="WebServService___ConsRecogida", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecogidaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecogidasRef", RequestElementName="WebServService___ConsRecogidasRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecogidasRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecogidasRef")]
        public string ConsRecogidasRef(string strRef) {
            object[] results = this.Invoke("ConsRecogidasRef", new object[] {
                        strRef});
            return ((string)(results[0]));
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
        
        private void OnConsRecogidasRefOperationCompleted(object arg) {
            if ((this.ConsRecogidasRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecogidasRefCompleted(this, new ConsRecogidasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstados", RequestElementName="WebServService___ConsRecEstados", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstadosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstados")]
        public string ConsRecEstados(string strCodRec) {
            object[] results = this.Invoke("ConsRecEstados", new object[] {
                        strCodRec});
            return ((string)(results[0]));
        }
        
        public void ConsRecEstadosAsync(string strCodRec) {
            this.ConsRecEstadosAsync(strCodRec, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstadosRef", RequestElementName="WebServService___ConsRecEstadosRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstadosRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstadosRef")]
        public string ConsRecEstadosRef(string strRef) {
            object[] results = this.Invoke("ConsRecEstadosRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsRecEstadosRefAsync(string strRef) {
            this.ConsRecEstadosRefAsync(strRef, null);
        }
        
        public void ConsRecEstadosRefAsync(string strRef, object userState) {
            if ((this.ConsRecEstadosRefOperationCompleted == null)) {
                this.ConsRecEstadosRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstadosRefOperationCompleted);
            }
            this.InvokeAsync("ConsRecEstadosRef", new object[] {
                        strRef}, this.ConsRecEstadosRefOperationCompleted, userState);
        }
        
        private void OnConsRecEstadosRefOperationCompleted(object arg) {
            if ((this.ConsRecEstadosRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecEstadosRefCompleted(this, new ConsRecEstadosRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio", RequestElementName="WebServService___GrabaEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut) {
            object[] results = this.Invoke("GrabaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dPesoVolpes,
                        dAltoVolpes,
                        dAnchoVolpes,
                        dLargoVolpes,
                        dReembolso,
                        dReembolsoAnterior,
                        dValor,
                        dAnticipo,
                        dAnticipoAnterior,
                        dCobCli,
                        dCobCliAnterior,
                        dPorteDebAnterior,
                        strObs,
                        dtFecEntr,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        boTecleDes,
                        strCodRep,
                        strRef,
                        strAsociadoRet,
                        strTipoAsoc,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boValidado,
                        boCliente,
                        boPorteDebCli,
                        boInsert,
                        strTipoEnvOld,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles});
            dPesoVolpesOut = ((double)(results[1]));
            dAltoVolpesOut = ((double)(results[2]));
            dAnchoVolpesOut = ((double)(results[3]));
            dLargoVolpesOut = ((double)(results[4]));
            dtFecEntrOut = ((System.DateTime)(results[5]));
            strTipoEnvOut = ((string)(results[6]));
            dtFecHoraAltaOut = ((System.DateTime)(results[7]));
            dKmsManOut = ((double)(results[8]));
            boTecleDesOut = ((bool)(results[9]));
            strCodAgeDesOut = ((string)(results[10]));
            strCodProDesOut = ((string)(results[11]));
            dPorteDebOut = ((double)(results[12]));
            strGuidOut = ((string)(results[13]));
            return ((string)(results[0]));
        }
        
        public void GrabaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles) {
            this.GrabaEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dPesoVolpes, dAltoVolpes, dAnchoVolpes, dLargoVolpes, dReembolso, dReembolsoAnterior, dValor, dAnticipo, dAnticipoAnterior, dCobCli, dCobCliAnterior, dPorteDebAnterior, strObs, dtFecEntr, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, boTecleDes, strCodRep, strRef, strAsociadoRet, strTipoAsoc, strCodSalRuta, dBaseImp, dImpuesto, boValidado, boCliente, boPorteDebCli, boInsert, strTipoEnvOld, strPersContacto, boDesSMS, strDesMoviles, null);
        }
        
        public void GrabaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState) {
            if ((this.GrabaEnvioOperationCompleted == null)) {
                this.GrabaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvioOperationCompleted);
            }
            this.InvokeAsync("GrabaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dPesoVolpes,
                        dAltoVolpes,
                        dAnchoVolpes,
                        dLargoVolpes,
                        dReembolso,
                        dReembolsoAnterior,
                        dValor,
                        dAnticipo,
                        dAnticipoAnterior,
                        dCobCli,
                        dCobCliAnterior,
                        dPorteDebAnterior,
                        strObs,
                        dtFecEntr,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        boTecleDes,
                        strCodRep,
                        strRef,
                        strAsociadoRet,
                        strTipoAsoc,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boValidado,
                        boCliente,
                        boPorteDebCli,
                        boInsert,
                        strTipoEnvOld,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles}, this.GrabaEnvioOperationCompleted, userState);
        }
        
        private void OnGrabaEnvioOperationCompleted(object arg) {
            if ((this.GrabaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvioCompleted(this, new GrabaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio2", RequestElementName="WebServService___GrabaEnvio2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio2(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            object[] results = this.Invoke("GrabaEnvio2", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles,
                        strCodPais});
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            dPorteDebOut = ((double)(results[13]));
            strCodPaisOut = ((string)(results[14]));
            boRetornoOut = ((bool)(results[15]));
            strGuidOut = ((string)(results[16]));
            return ((string)(results[0]));
        }
        
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais) {
            this.GrabaEnvio2Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, strCodPais, null);
        }
        
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, object userState) {
            if ((this.GrabaEnvio2OperationCompleted == null)) {
                this.GrabaEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio2OperationCompleted);
            }
            this.InvokeAsync("GrabaEnvio2", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles,
                        strCodPais}, this.GrabaEnvio2OperationCompleted, userState);
        }
        
        private void OnGrabaEnvio2OperationCompleted(object arg) {
            if ((this.GrabaEnvio2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvio2Completed(this, new GrabaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio3", RequestElementName="WebServService___GrabaEnvio3", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio3(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            object[] results = this.Invoke("GrabaEnvio3", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles,
                        strCodPais,
                        boInsert});
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            dPorteDebOut = ((double)(results[13]));
            strCodPaisOut = ((string)(results[14]));
            boRetornoOut = ((bool)(results[15]));
            strGuidOut = ((string)(results[16]));
            return ((string)(results[0]));
        }
        
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, bool boInsert) {
            this.GrabaEnvio3Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, strCodPais, boInsert, null);
        }
        
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, bool boInsert, object userState) {
            if ((this.GrabaEnvio3OperationCompleted == null)) {
                this.GrabaEnvio3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio3OperationCompleted);
            }
            this.InvokeAsync("GrabaEnvio3", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles,
                        strCodPais,
                        boInsert}, this.GrabaEnvio3OperationCompleted, userState);
        }
        
        private void OnGrabaEnvio3OperationCompleted(object arg) {
            if ((this.GrabaEnvio3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvio3Completed(this, new GrabaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio4", RequestElementName="WebServService___GrabaEnvio4", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio4Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio4(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            object[] results = this.Invoke("GrabaEnvio4", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        boInsert});
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            dPorteDebOut = ((double)(results[13]));
            strCodPaisOut = ((string)(results[14]));
            boRetornoOut = ((bool)(results[15]));
            strGuidOut = ((string)(results[16]));
            return ((string)(results[0]));
        }
        
        public void GrabaEnvio4Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, bool boInsert) {
            this.GrabaEnvio4Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, boInsert, null);
        }
        
        public void GrabaEnvio4Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, bool boInsert, object userState) {
            if ((this.GrabaEnvio4OperationCompleted == null)) {
                this.GrabaEnvio4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio4OperationCompleted);
            }
            this.InvokeAsync("GrabaEnvio4", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        boInsert}, this.GrabaEnvio4OperationCompleted, userState);
        }
        
        private void OnGrabaEnvio4OperationCompleted(object arg) {
            if ((this.GrabaEnvio4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvio4Completed(this, new GrabaEnvio4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio5", RequestElementName="WebServService___GrabaEnvio5", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio5Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio5(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            object[] results = this.Invoke("GrabaEnvio5", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert});
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            dPorteDebOut = ((double)(results[13]));
            strCodPaisOut = ((string)(results[14]));
            boRetornoOut = ((bool)(results[15]));
            strGuidOut = ((string)(results[16]));
            return ((string)(results[0]));
        }
        
        public void GrabaEnvio5Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert) {
            this.GrabaEnvio5Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, strFranjaHoraria, dtHoraEnvIni, dtHoraEnvFin, boInsert, null);
        }
        
        public void GrabaEnvio5Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, object userState) {
            if ((this.GrabaEnvio5OperationCompleted == null)) {
                this.GrabaEnvio5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio5OperationCompleted);
            }
            this.InvokeAsync("GrabaEnvio5", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert}, this.GrabaEnvio5OperationCompleted, userState);
        }
        
        private void OnGrabaEnvio5OperationCompleted(object arg) {
            if ((this.GrabaEnvio5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvio5Completed(this, new GrabaEnvio5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio6", RequestElementName="WebServService___GrabaEnvio6", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio6Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio6(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoviaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeOriOut, out string strCodAgeDesOut, out string strCodProOriOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            object[] results = this.Invoke("GrabaEnvio6", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoviaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert});
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeOriOut = ((string)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProOriOut = ((string)(results[13]));
            strCodProDesOut = ((string)(results[14]));
            dPorteDebOut = ((double)(results[15]));
            strCodPaisOut = ((string)(results[16]));
            boRetornoOut = ((bool)(results[17]));
            strGuidOut = ((string)(results[18]));
            return ((string)(results[0]));
        }
        
        public void GrabaEnvio6Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoviaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert) {
            this.GrabaEnvio6Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoviaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, strFranjaHoraria, dtHoraEnvIni, dtHoraEnvFin, boInsert, null);
        }
        
        public void GrabaEnvio6Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoviaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, object userState) {
            if ((this.GrabaEnvio6OperationCompleted == null)) {
                this.GrabaEnvio6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio6OperationCompleted);
            }
            this.InvokeAsync("GrabaEnvio6", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoviaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert}, this.GrabaEnvio6OperationCompleted, userState);
        }
        
        private void OnGrabaEnvio6OperationCompleted(object arg) {
            if ((this.GrabaEnvio6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvio6Completed(this, new GrabaEnvio6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio7", RequestElementName="WebServService___GrabaEnvio7", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio7Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio7(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeOriOut, out string strCodAgeDesOut, out string strCodProOriOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            object[] results = this.Invoke("GrabaEnvio7", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeOriOut = ((string)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProOriOut = ((string)(results[13]));
            strCodProDesOut = ((string)(results[14]));
            dPorteDebOut = ((double)(results[15]));
            strCodPaisOut = ((string)(results[16]));
            boRetornoOut = ((bool)(results[17]));
            strGuidOut = ((string)(results[18]));
            return ((string)(results[0]));
        }
        
        public void GrabaEnvio7Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            this.GrabaEnvio7Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, strFranjaHoraria, dtHoraEnvIni, dtHoraEnvFin, boInsert, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, null);
        }
        
        public void GrabaEnvio7Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, object userState) {
            if ((this.GrabaEnvio7OperationCompleted == null)) {
                this.GrabaEnvio7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio7OperationCompleted);
            }
            this.InvokeAsync("GrabaEnvio7", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strCodProOri,
                        strTlfOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strCodProDes,
                        strTlfDes,
                        intDoc,
                        intPaq,
                        dPesoOri,
                        dAltoOri,
                        dAnchoOri,
                        dLargoOri,
                        dReembolso,
                        dValor,
                        dAnticipo,
                        dCobCli,
                        strObs,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5}, this.GrabaEnvio7OperationCompleted, userState);
        }
        
        private void OnGrabaEnvio7OperationCompleted(object arg) {
            if ((this.GrabaEnvio7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvio7Completed(this, new GrabaEnvio7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecogida", RequestElementName="WebServService___GrabaRecogida", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogidaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            object[] results = this.Invoke("GrabaRecogida", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeSol,
                        strCodAgeDes,
                        strCodAgeCargo,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecIniTarde,
                        dtHoraRecFin,
                        dtHoraRecFinTarde,
                        intBul,
                        dPeso,
                        dValor,
                        dAnticipo,
                        strCodVeh,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strTlfDes,
                        strCodProDes,
                        strObs,
                        strCodCli,
                        strCodCliDep,
                        strPersContacto,
                        boAutKM,
                        strCodTipoServ,
                        boSabado,
                        strCodRep,
                        strCodEnv,
                        strRef,
                        strTipoRecOld,
                        strObsDes,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCodPais});
            strTipoRecOut = ((string)(results[1]));
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            fPorteDebOut = ((double)(results[7]));
            return ((string)(results[0]));
        }
        
        public void GrabaRecogidaAsync(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais) {
            this.GrabaRecogidaAsync(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, strCodPais, null);
        }
        
        public void GrabaRecogidaAsync(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais, object userState) {
            if ((this.GrabaRecogidaOperationCompleted == null)) {
                this.GrabaRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogidaOperationCompleted);
            }
            this.InvokeAsync("GrabaRecogida", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeSol,
                        strCodAgeDes,
                        strCodAgeCargo,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecIniTarde,
                        dtHoraRecFin,
                        dtHoraRecFinTarde,
                        intBul,
                        dPeso,
                        dValor,
                        dAnticipo,
                        strCodVeh,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strTlfDes,
                        strCodProDes,
                        strObs,
                        strCodCli,
                        strCodCliDep,
                        strPersContacto,
                        boAutKM,
                        strCodTipoServ,
                        boSabado,
                        strCodRep,
                        strCodEnv,
                        strRef,
                        strTipoRecOld,
                        strObsDes,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCodPais}, this.GrabaRecogidaOperationCompleted, userState);
        }
        
        private void OnGrabaRecogidaOperationCompleted(object arg) {
            if ((this.GrabaRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecogidaCompleted(this, new GrabaRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecogida2", RequestElementName="WebServService___GrabaRecogida2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogida2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida2(string strCod, string strCodAgeOri, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais, bool boRemSMS, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            object[] results = this.Invoke("GrabaRecogida2", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeDes,
                        strCodAgeCargo,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecIniTarde,
                        dtHoraRecFin,
                        dtHoraRecFinTarde,
                        intBul,
                        dPeso,
                        dValor,
                        dAnticipo,
                        strCodVeh,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strTlfDes,
                        strCodProDes,
                        strObs,
                        strCodCli,
                        strCodCliDep,
                        strPersContacto,
                        boAutKM,
                        strCodTipoServ,
                        boSabado,
                        strCodRep,
                        strCodEnv,
                        strRef,
                        strTipoRecOld,
                        strObsDes,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCodPais,
                        boRemSMS,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
            strTipoRecOut = ((string)(results[1]));
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            fPorteDebOut = ((double)(results[7]));
            return ((string)(results[0]));
        }
        
        public void GrabaRecogida2Async(string strCod, string strCodAgeOri, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais, bool boRemSMS, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            this.GrabaRecogida2Async(strCod, strCodAgeOri, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, strCodPais, boRemSMS, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, null);
        }
        
        public void GrabaRecogida2Async(string strCod, string strCodAgeOri, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais, bool boRemSMS, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, object userState) {
            if ((this.GrabaRecogida2OperationCompleted == null)) {
                this.GrabaRecogida2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida2OperationCompleted);
            }
            this.InvokeAsync("GrabaRecogida2", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeDes,
                        strCodAgeCargo,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecIniTarde,
                        dtHoraRecFin,
                        dtHoraRecFinTarde,
                        intBul,
                        dPeso,
                        dValor,
                        dAnticipo,
                        strCodVeh,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strTlfDes,
                        strCodProDes,
                        strObs,
                        strCodCli,
                        strCodCliDep,
                        strPersContacto,
                        boAutKM,
                        strCodTipoServ,
                        boSabado,
                        strCodRep,
                        strCodEnv,
                        strRef,
                        strTipoRecOld,
                        strObsDes,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCodPais,
                        boRemSMS,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5}, this.GrabaRecogida2OperationCompleted, userState);
        }
        
        private void OnGrabaRecogida2OperationCompleted(object arg) {
            if ((this.GrabaRecogida2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecogida2Completed(this, new GrabaRecogida2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#InfEnvios", RequestElementName="WebServService___InfEnvios", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___InfEnviosResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strInfEnvios")]
        public string InfEnvios(System.DateTime dtFecha) {
            object[] results = this.Invoke("InfEnvios", new object[] {
                        dtFecha});
            return ((string)(results[0]));
        }
        
        public void InfEnviosAsync(System.DateTime dtFecha) {
            this.InfEnviosAsync(dtFecha, null);
        }
        
        public void InfEnviosAsync(System.DateTime dtFecha, object userState) {
            if ((this.InfEnviosOperationCompleted == null)) {
                this.InfEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnviosOperationCompleted);
            }
            this.InvokeAsync("InfEnvios", new object[] {
                        dtFecha}, this.InfEnviosOperationCompleted, userState);
        }
        
        private void OnInfEnviosOperationCompleted(object arg) {
            if ((this.InfEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfEnviosCompleted(this, new InfEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio", RequestElementName="WebServService___ConsEtiquetaEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio(string strAlbaran) {
            object[] results = this.Invoke("ConsEtiquetaEnvio", new object[] {
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvioAsync(string strAlbaran) {
            this.ConsEtiquetaEnvioAsync(strAlbaran, null);
        }
        
        public void ConsEtiquetaEnvioAsync(string strAlbaran, object userState) {
            if ((this.ConsEtiquetaEnvioOperationCompleted == null)) {
                this.ConsEtiquetaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioOperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvio", new object[] {
                        strAlbaran}, this.ConsEtiquetaEnvioOperationCompleted, userState);
        }
        
        private void OnConsEtiquetaEnvioOperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioCompleted(this, new ConsEtiquetaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio2", RequestElementName="WebServService___ConsEtiquetaEnvio2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvio2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio2(string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEtiquetaEnvio2", new object[] {
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvio2Async(string strCodAgeOri, string strAlbaran) {
            this.ConsEtiquetaEnvio2Async(strCodAgeOri, strAlbaran, null);
        }
        
        public void ConsEtiquetaEnvio2Async(string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEtiquetaEnvio2OperationCompleted == null)) {
                this.ConsEtiquetaEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio2OperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvio2", new object[] {
                        strCodAgeOri,
                        strAlbaran}, this.ConsEtiquetaEnvio2OperationCompleted, userState);
        }
        
        private void OnConsEtiquetaEnvio2OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvio2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvio2Completed(this, new ConsEtiquetaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio3", RequestElementName="WebServService___ConsEtiquetaEnvio3", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvio3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio3(string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEtiquetaEnvio3", new object[] {
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran) {
            this.ConsEtiquetaEnvio3Async(strCodAgeOri, strAlbaran, null);
        }
        
        public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEtiquetaEnvio3OperationCompleted == null)) {
                this.ConsEtiquetaEnvio3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio3OperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvio3", new object[] {
                        strCodAgeOri,
                        strAlbaran}, this.ConsEtiquetaEnvio3OperationCompleted, userState);
        }
        
        private void OnConsEtiquetaEnvio3OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvio3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvio3Completed(this, new ConsEtiquetaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio4", RequestElementName="WebServService___ConsEtiquetaEnvio4", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvio4Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio4(string strCodAgeOri, string strAlbaran, bool boPaginaA4, int intNumEtiqImpresasA4) {
            object[] results = this.Invoke("ConsEtiquetaEnvio4", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        boPaginaA4,
                        intNumEtiqImpresasA4});
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, bool boPaginaA4, int intNumEtiqImpresasA4) {
            this.ConsEtiquetaEnvio4Async(strCodAgeOri, strAlbaran, boPaginaA4, intNumEtiqImpresasA4, null);
        }
        
        public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, bool boPaginaA4, int intNumEtiqImpresasA4, object userState) {
            if ((this.ConsEtiquetaEnvio4OperationCompleted == null)) {
                this.ConsEtiquetaEnvio4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio4OperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvio4", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        boPaginaA4,
                        intNumEtiqImpresasA4}, this.ConsEtiquetaEnvio4OperationCompleted, userState);
        }
        
        private void OnConsEtiquetaEnvio4OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvio4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvio4Completed(this, new ConsEtiquetaEnvio4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio5", RequestElementName="WebServService___ConsEtiquetaEnvio5", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvio5Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio5(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4) {
            object[] results = this.Invoke("ConsEtiquetaEnvio5", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        strBulto,
                        boPaginaA4,
                        intNumEtiqImpresasA4});
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvio5Async(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4) {
            this.ConsEtiquetaEnvio5Async(strCodAgeOri, strAlbaran, strBulto, boPaginaA4, intNumEtiqImpresasA4, null);
        }
        
        public void ConsEtiquetaEnvio5Async(string strCodAgeOri, string strAlbaran, string strBulto, bool boPaginaA4, int intNumEtiqImpresasA4, object userState) {
            if ((this.ConsEtiquetaEnvio5OperationCompleted == null)) {
                this.ConsEtiquetaEnvio5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio5OperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvio5", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        strBulto,
                        boPaginaA4,
                        intNumEtiqImpresasA4}, this.ConsEtiquetaEnvio5OperationCompleted, userState);
        }
        
        private void OnConsEtiquetaEnvio5OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvio5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvio5Completed(this, new ConsEtiquetaEnvio5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvIncidencias", RequestElementName="WebServService___ConsEnvIncidencias", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvIncidenciasResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidencias")]
        public string ConsEnvIncidencias(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvIncidencias", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvIncidenciasAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        public void ConsEnvIncidenciasAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEnvIncidenciasOperationCompleted == null)) {
                this.ConsEnvIncidenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasOperationCompleted);
            }
            this.InvokeAsync("ConsEnvIncidencias", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvIncidenciasOperationCompleted, userState);
        }
        
        private void OnConsEnvIncidenciasOperationCompleted(object arg) {
            if ((this.ConsEnvIncidenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvIncidenciasCompleted(this, new ConsEnvIncidenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvIncidenciasRef", RequestElementName="WebServService___ConsEnvIncidenciasRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvIncidenciasRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncidenciasRef")]
        public string ConsEnvIncidenciasRef(string strRef) {
            object[] results = this.Invoke("ConsEnvIncidenciasRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsEnvIncidenciasRefAsync(string strRef) {
            this.ConsEnvIncidenciasRefAsync(strRef, null);
        }
        
        public void ConsEnvIncidenciasRefAsync(string strRef, object userState) {
            if ((this.ConsEnvIncidenciasRefOperationCompleted == null)) {
                this.ConsEnvIncidenciasRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvIncidenciasRefOperationCompleted);
            }
            this.InvokeAsync("ConsEnvIncidenciasRef", new object[] {
                        strRef}, this.ConsEnvIncidenciasRefOperationCompleted, userState);
        }
        
        private void OnConsEnvIncidenciasRefOperationCompleted(object arg) {
            if ((this.ConsEnvIncidenciasRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvIncidenciasRefCompleted(this, new ConsEnvIncidenciasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecIncidencias", RequestElementName="WebServService___ConsRecIncidencias", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecIncidenciasResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecIncidencias")]
        public string ConsRecIncidencias(string strCodRec) {
            object[] results = this.Invoke("ConsRecIncidencias", new object[] {
                        strCodRec});
            return ((string)(results[0]));
        }
        
        public void ConsRecIncidenciasAsync(string strCodRec) {
            this.ConsRecIncidenciasAsync(strCodRec, null);
        }
        
        public void ConsRecIncidenciasAsync(string strCodRec, object userState) {
            if ((this.ConsRecIncidenciasOperationCompleted == null)) {
                this.ConsRecIncidenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecIncidenciasOperationCompleted);
            }
            this.InvokeAsync("ConsRecIncidencias", new object[] {
                        strCodRec}, this.ConsRecIncidenciasOperationCompleted, userState);
        }
        
        private void OnConsRecIncidenciasOperationCompleted(object arg) {
            if ((this.ConsRecIncidenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecIncidenciasCompleted(this, new ConsRecIncidenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecIncidenciasRef", RequestElementName="WebServService___ConsRecIncidenciasRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecIncidenciasRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecIncidenciasRef")]
        public string ConsRecIncidenciasRef(string strRef) {
            object[] results = this.Invoke("ConsRecIncidenciasRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsRecIncidenciasRefAsync(string strRef) {
            this.ConsRecIncidenciasRefAsync(strRef, null);
        }
        
        public void ConsRecIncidenciasRefAsync(string strRef, object userState) {
            if ((this.ConsRecIncidenciasRefOperationCompleted == null)) {
                this.ConsRecIncidenciasRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecIncidenciasRefOperationCompleted);
            }
            this.InvokeAsync("ConsRecIncidenciasRef", new object[] {
                        strRef}, this.ConsRecIncidenciasRefOperationCompleted, userState);
        }
        
        private void OnConsRecIncidenciasRefOperationCompleted(object arg) {
            if ((this.ConsRecIncidenciasRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecIncidenciasRefCompleted(this, new ConsRecIncidenciasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvPODDig", RequestElementName="WebServService___ConsEnvPODDig", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvPODDigResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strURLEnvPODDig")]
        public string ConsEnvPODDig(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvPODDig", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEnvPODDigAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvPODDigAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        public void ConsEnvPODDigAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEnvPODDigOperationCompleted == null)) {
                this.ConsEnvPODDigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvPODDigOperationCompleted);
            }
            this.InvokeAsync("ConsEnvPODDig", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvPODDigOperationCompleted, userState);
        }
        
        private void OnConsEnvPODDigOperationCompleted(object arg) {
            if ((this.ConsEnvPODDigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvPODDigCompleted(this, new ConsEnvPODDigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvPODDig2", RequestElementName="WebServService___ConsEnvPODDig2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvPODDig2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strURLEnvPODDig")]
        public string ConsEnvPODDig2(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, out bool boDigitalizado) {
            object[] results = this.Invoke("ConsEnvPODDig2", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            boDigitalizado = ((bool)(results[1]));
            return ((string)(results[0]));
        }
        
        public void ConsEnvPODDig2Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvPODDig2Async(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        public void ConsEnvPODDig2Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEnvPODDig2OperationCompleted == null)) {
                this.ConsEnvPODDig2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvPODDig2OperationCompleted);
            }
            this.InvokeAsync("ConsEnvPODDig2", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvPODDig2OperationCompleted, userState);
        }
        
        private void OnConsEnvPODDig2OperationCompleted(object arg) {
            if ((this.ConsEnvPODDig2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvPODDig2Completed(this, new ConsEnvPODDig2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvPODDigRef", RequestElementName="WebServService___ConsEnvPODDigRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvPODDigRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strURLEnvPODDigRef")]
        public string ConsEnvPODDigRef(string strRef) {
            object[] results = this.Invoke("ConsEnvPODDigRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsEnvPODDigRefAsync(string strRef) {
            this.ConsEnvPODDigRefAsync(strRef, null);
        }
        
        public void ConsEnvPODDigRefAsync(string strRef, object userState) {
            if ((this.ConsEnvPODDigRefOperationCompleted == null)) {
                this.ConsEnvPODDigRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvPODDigRefOperationCompleted);
            }
            this.InvokeAsync("ConsEnvPODDigRef", new object[] {
                        strRef}, this.ConsEnvPODDigRefOperationCompleted, userState);
        }
        
        private void OnConsEnvPODDigRefOperationCompleted(object arg) {
            if ((this.ConsEnvPODDigRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvPODDigRefCompleted(this, new ConsEnvPODDigRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#BorraEnvio", RequestElementName="WebServService___BorraEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___BorraEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("intCodError")]
        public int BorraEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("BorraEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((int)(results[0]));
        }
        
        public void BorraEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.BorraEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        public void BorraEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.BorraEnvioOperationCompleted == null)) {
                this.BorraEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBorraEnvioOperationCompleted);
            }
            this.InvokeAsync("BorraEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.BorraEnvioOperationCompleted, userState);
        }
        
        private void OnBorraEnvioOperationCompleted(object arg) {
            if ((this.BorraEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BorraEnvioCompleted(this, new BorraEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvioMasiva", RequestElementName="WebServService___ConsEtiquetaEnvioMasiva", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvioMasivaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvioMasiva(string strEnvios, bool boPaginaA4, int intNumEtiqImpresasA4) {
            object[] results = this.Invoke("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        boPaginaA4,
                        intNumEtiqImpresasA4});
            return ((string)(results[0]));
        }
        
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, bool boPaginaA4, int intNumEtiqImpresasA4) {
            this.ConsEtiquetaEnvioMasivaAsync(strEnvios, boPaginaA4, intNumEtiqImpresasA4, null);
        }
        
        public void ConsEtiquetaEnvioMasivaAsync(string strEnvios, bool boPaginaA4, int intNumEtiqImpresasA4, object userState) {
            if ((this.ConsEtiquetaEnvioMasivaOperationCompleted == null)) {
                this.ConsEtiquetaEnvioMasivaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioMasivaOperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvioMasiva", new object[] {
                        strEnvios,
                        boPaginaA4,
                        intNumEtiqImpresasA4}, this.ConsEtiquetaEnvioMasivaOperationCompleted, userState);
        }
        
        private void OnConsEtiquetaEnvioMasivaOperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvioMasivaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEtiquetaEnvioMasivaCompleted(this, new ConsEtiquetaEnvioMasivaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#InfEnvEstPOD", RequestElementName="WebServService___InfEnvEstPOD", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___InfEnvEstPODResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strInfEnvEstPOD")]
        public string InfEnvEstPOD(System.DateTime dtFecha) {
            object[] results = this.Invoke("InfEnvEstPOD", new object[] {
                        dtFecha});
            return ((string)(results[0]));
        }
        
        public void InfEnvEstPODAsync(System.DateTime dtFecha) {
            this.InfEnvEstPODAsync(dtFecha, null);
        }
        
        public void InfEnvEstPODAsync(System.DateTime dtFecha, object userState) {
            if ((this.InfEnvEstPODOperationCompleted == null)) {
                this.InfEnvEstPODOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnvEstPODOperationCompleted);
            }
            this.InvokeAsync("InfEnvEstPOD", new object[] {
                        dtFecha}, this.InfEnvEstPODOperationCompleted, userState);
        }
        
        private void OnInfEnvEstPODOperationCompleted(object arg) {
            if ((this.InfEnvEstPODCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfEnvEstPODCompleted(this, new InfEnvEstPODCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecDestino", RequestElementName="WebServService___GrabaRecDestino", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecDestinoResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public void GrabaRecDestino(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep) {
            this.Invoke("GrabaRecDestino", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep});
        }
        
        public void GrabaRecDestinoAsync(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep) {
            this.GrabaRecDestinoAsync(strCodRec, strNom, strTipoVia, strDir, strNum, strPiso, strPob, strCP, strTlf, strCodPro, strCodAge, strObs, strCodTipoServ, strRef, intBul, dPeso, dReembolso, dValor, dCobCli, boAcuse, boRetorno, boGestDes, boSabado, strCodPais, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, null);
        }
        
        public void GrabaRecDestinoAsync(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, object userState) {
            if ((this.GrabaRecDestinoOperationCompleted == null)) {
                this.GrabaRecDestinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecDestinoOperationCompleted);
            }
            this.InvokeAsync("GrabaRecDestino", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep}, this.GrabaRecDestinoOperationCompleted, userState);
        }
        
        private void OnGrabaRecDestinoOperationCompleted(object arg) {
            if ((this.GrabaRecDestinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecDestinoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecDestino2", RequestElementName="WebServService___GrabaRecDestino2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecDestino2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaRecDestino2(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, double dBaseImp, double dImpuesto) {
            this.Invoke("GrabaRecDestino2", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto});
        }
        
        public void GrabaRecDestino2Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, double dBaseImp, double dImpuesto) {
            this.GrabaRecDestino2Async(strCodRec, strNom, strTipoVia, strDir, strNum, strPiso, strPob, strCP, strTlf, strCodPro, strCodAge, strObs, strCodTipoServ, strRef, intBul, dPeso, dReembolso, dValor, dCobCli, boAcuse, boRetorno, boGestDes, boSabado, strCodPais, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, dBaseImp, dImpuesto, null);
        }
        
        public void GrabaRecDestino2Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, double dBaseImp, double dImpuesto, object userState) {
            if ((this.GrabaRecDestino2OperationCompleted == null)) {
                this.GrabaRecDestino2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecDestino2OperationCompleted);
            }
            this.InvokeAsync("GrabaRecDestino2", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto}, this.GrabaRecDestino2OperationCompleted, userState);
        }
        
        private void OnGrabaRecDestino2OperationCompleted(object arg) {
            if ((this.GrabaRecDestino2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecDestino2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecDestino3", RequestElementName="WebServService___GrabaRecDestino3", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecDestino3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public void GrabaRecDestino3(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, double dBaseImp, double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            this.Invoke("GrabaRecDestino3", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
        }
        
        public void GrabaRecDestino3Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, double dBaseImp, double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            this.GrabaRecDestino3Async(strCodRec, strNom, strTipoVia, strDir, strNum, strPiso, strPob, strCP, strTlf, strCodPro, strCodAge, strObs, strCodTipoServ, strRef, intBul, dPeso, dReembolso, dValor, dCobCli, boAcuse, boRetorno, boGestDes, boSabado, strCodPais, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, dBaseImp, dImpuesto, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, null);
        }
        
        public void GrabaRecDestino3Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, bool boDesRep, double dBaseImp, double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, object userState) {
            if ((this.GrabaRecDestino3OperationCompleted == null)) {
                this.GrabaRecDestino3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecDestino3OperationCompleted);
            }
            this.InvokeAsync("GrabaRecDestino3", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5}, this.GrabaRecDestino3OperationCompleted, userState);
        }
        
        private void OnGrabaRecDestino3OperationCompleted(object arg) {
            if ((this.GrabaRecDestino3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecDestino3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecogeme", RequestElementName="WebServService___GrabaRecogeme", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogemeResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogeme(string strCod, string strCodAgeCargo, string strCodCli, string strCodCliDep, string strCodAgeOri, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFinTarde, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, int intBul, double dPeso, int intEnvios, string strObs, string strRef, string strPersContacto, string strCodVeh, double dAnticipo, double dValor, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAutKm, bool boSabado, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boRemSMS, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out double dPorteDebOut) {
            object[] results = this.Invoke("GrabaRecogeme", new object[] {
                        strCod,
                        strCodAgeCargo,
                        strCodCli,
                        strCodCliDep,
                        strCodAgeOri,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecFin,
                        dtHoraRecIniTarde,
                        dtHoraRecFinTarde,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        intBul,
                        dPeso,
                        intEnvios,
                        strObs,
                        strRef,
                        strPersContacto,
                        strCodVeh,
                        dAnticipo,
                        dValor,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAutKm,
                        boSabado,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5,
                        boRemSMS,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep});
            strTipoRecOut = ((string)(results[1]));
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            dPorteDebOut = ((double)(results[5]));
            return ((string)(results[0]));
        }
        
        public void GrabaRecogemeAsync(string strCod, string strCodAgeCargo, string strCodCli, string strCodCliDep, string strCodAgeOri, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFinTarde, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, int intBul, double dPeso, int intEnvios, string strObs, string strRef, string strPersContacto, string strCodVeh, double dAnticipo, double dValor, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAutKm, bool boSabado, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boRemSMS, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep) {
            this.GrabaRecogemeAsync(strCod, strCodAgeCargo, strCodCli, strCodCliDep, strCodAgeOri, dtFecRec, dtHoraRecIni, dtHoraRecFin, dtHoraRecIniTarde, dtHoraRecFinTarde, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, intBul, dPeso, intEnvios, strObs, strRef, strPersContacto, strCodVeh, dAnticipo, dValor, dReembolso, dCobCli, dImpuesto, dBaseImp, boAutKm, boSabado, boAcuse, boRetorno, boGestOri, boGestDes, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, boRemSMS, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, null);
        }
        
        public void GrabaRecogemeAsync(string strCod, string strCodAgeCargo, string strCodCli, string strCodCliDep, string strCodAgeOri, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFinTarde, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, int intBul, double dPeso, int intEnvios, string strObs, string strRef, string strPersContacto, string strCodVeh, double dAnticipo, double dValor, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAutKm, bool boSabado, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boRemSMS, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, object userState) {
            if ((this.GrabaRecogemeOperationCompleted == null)) {
                this.GrabaRecogemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogemeOperationCompleted);
            }
            this.InvokeAsync("GrabaRecogeme", new object[] {
                        strCod,
                        strCodAgeCargo,
                        strCodCli,
                        strCodCliDep,
                        strCodAgeOri,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecFin,
                        dtHoraRecIniTarde,
                        dtHoraRecFinTarde,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        intBul,
                        dPeso,
                        intEnvios,
                        strObs,
                        strRef,
                        strPersContacto,
                        strCodVeh,
                        dAnticipo,
                        dValor,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAutKm,
                        boSabado,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5,
                        boRemSMS,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep}, this.GrabaRecogemeOperationCompleted, userState);
        }
        
        private void OnGrabaRecogemeOperationCompleted(object arg) {
            if ((this.GrabaRecogemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaRecogemeCompleted(this, new GrabaRecogemeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstIncRef", RequestElementName="WebServService___ConsEnvEstIncRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstIncRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstIncRef")]
        public string ConsEnvEstIncRef(string strRef) {
            object[] results = this.Invoke("ConsEnvEstIncRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsEnvEstIncRefAsync(string strRef) {
            this.ConsEnvEstIncRefAsync(strRef, null);
        }
        
        public void ConsEnvEstIncRefAsync(string strRef, object userState) {
            if ((this.ConsEnvEstIncRefOperationCompleted == null)) {
                this.ConsEnvEstIncRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstIncRefOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstIncRef", new object[] {
                        strRef}, this.ConsEnvEstIncRefOperationCompleted, userState);
        }
        
        private void OnConsEnvEstIncRefOperationCompleted(object arg) {
            if ((this.ConsEnvEstIncRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstIncRefCompleted(this, new ConsEnvEstIncRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstIncRef", RequestElementName="WebServService___ConsRecEstIncRef", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstIncRefResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstIncRef")]
        public string ConsRecEstIncRef(string strRef) {
            object[] results = this.Invoke("ConsRecEstIncRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }
        
        public void ConsRecEstIncRefAsync(string strRef) {
            this.ConsRecEstIncRefAsync(strRef, null);
        }
        
        public void ConsRecEstIncRefAsync(string strRef, object userState) {
            if ((this.ConsRecEstIncRefOperationCompleted == null)) {
                this.ConsRecEstIncRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstIncRefOperationCompleted);
            }
            this.InvokeAsync("ConsRecEstIncRef", new object[] {
                        strRef}, this.ConsRecEstIncRefOperationCompleted, userState);
        }
        
        private void OnConsRecEstIncRefOperationCompleted(object arg) {
            if ((this.ConsRecEstIncRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecEstIncRefCompleted(this, new ConsRecEstIncRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstInc", RequestElementName="WebServService___ConsEnvEstInc", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstIncResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstInc")]
        public string ConsEnvEstInc(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvEstInc", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }
        
        public void ConsEnvEstIncAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran) {
            this.ConsEnvEstIncAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }
        
        public void ConsEnvEstIncAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState) {
            if ((this.ConsEnvEstIncOperationCompleted == null)) {
                this.ConsEnvEstIncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstIncOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstInc", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvEstIncOperationCompleted, userState);
        }
        
        private void OnConsEnvEstIncOperationCompleted(object arg) {
            if ((this.ConsEnvEstIncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstIncCompleted(this, new ConsEnvEstIncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstInc", RequestElementName="WebServService___ConsRecEstInc", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstIncResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstInc")]
        public string ConsRecEstInc(string strRecogida) {
            object[] results = this.Invoke("ConsRecEstInc", new object[] {
                        strRecogida});
            return ((string)(results[0]));
        }
        
        public void ConsRecEstIncAsync(string strRecogida) {
            this.ConsRecEstIncAsync(strRecogida, null);
        }
        
        public void ConsRecEstIncAsync(string strRecogida, object userState) {
            if ((this.ConsRecEstIncOperationCompleted == null)) {
                this.ConsRecEstIncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstIncOperationCompleted);
            }
            this.InvokeAsync("ConsRecEstInc", new object[] {
                        strRecogida}, this.ConsRecEstIncOperationCompleted, userState);
        }
        
        private void OnConsRecEstIncOperationCompleted(object arg) {
            if ((this.ConsRecEstIncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecEstIncCompleted(this, new ConsRecEstIncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvEstIncCambioEstado", RequestElementName="WebServService___ConsEnvEstIncCambioEstado", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvEstIncCambioEstadoResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstIncCambioEstado")]
        public string ConsEnvEstIncCambioEstado(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin) {
            object[] results = this.Invoke("ConsEnvEstIncCambioEstado", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin});
            return ((string)(results[0]));
        }
        
        public void ConsEnvEstIncCambioEstadoAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin) {
            this.ConsEnvEstIncCambioEstadoAsync(dtFecHoraEstadoInicio, dtFecHoraEstadoFin, null);
        }
        
        public void ConsEnvEstIncCambioEstadoAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, object userState) {
            if ((this.ConsEnvEstIncCambioEstadoOperationCompleted == null)) {
                this.ConsEnvEstIncCambioEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstIncCambioEstadoOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstIncCambioEstado", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin}, this.ConsEnvEstIncCambioEstadoOperationCompleted, userState);
        }
        
        private void OnConsEnvEstIncCambioEstadoOperationCompleted(object arg) {
            if ((this.ConsEnvEstIncCambioEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstIncCambioEstadoCompleted(this, new ConsEnvEstIncCambioEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstIncCambioEstado", RequestElementName="WebServService___ConsRecEstIncCambioEstado", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstIncCambioEstadoResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstIncCambioEstado")]
        public string ConsRecEstIncCambioEstado(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin) {
            object[] results = this.Invoke("ConsRecEstIncCambioEstado", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin});
            return ((string)(results[0]));
        }
        
        public void ConsRecEstIncCambioEstadoAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin) {
            this.ConsRecEstIncCambioEstadoAsync(dtFecHoraEstadoInicio, dtFecHoraEstadoFin, null);
        }
        
        public void ConsRecEstIncCambioEstadoAsync(System.DateTime dtFecHoraEstadoInicio, System.DateTime dtFecHoraEstadoFin, object userState) {
            if ((this.ConsRecEstIncCambioEstadoOperationCompleted == null)) {
                this.ConsRecEstIncCambioEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstIncCambioEstadoOperationCompleted);
            }
            this.InvokeAsync("ConsRecEstIncCambioEstado", new object[] {
                        dtFecHoraEstadoInicio,
                        dtFecHoraEstadoFin}, this.ConsRecEstIncCambioEstadoOperationCompleted, userState);
        }
        
        private void OnConsRecEstIncCambioEstadoOperationCompleted(object arg) {
            if ((this.ConsRecEstIncCambioEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecEstIncCambioEstadoCompleted(this, new ConsRecEstIncCambioEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
