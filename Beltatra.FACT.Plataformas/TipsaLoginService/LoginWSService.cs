//------------------------------------------------------------------------------
// Login service of the Tipsa platform: a user, client or department login that gives the
// token the WebServService calls carry in their ROClientIDHeader.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.TipsaLoginService {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LoginWSServiceBinding", Namespace="http://tempuri.org/")]
    public partial class LoginWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public LoginWSService() {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_TipsaLoginService_LoginWSService;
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-LoginWSService#Login", RequestElementName="LoginWSService___Login", RequestNamespace="http://tempuri.org/", ResponseElementName="LoginWSService___LoginResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool Login(string strUsuario, string strPass, out string strMensaje, out string strCliente, out string strAgenciaPropia, out string strDepartamento, out string strVersion, out string strError, out string strToken, out string strEnUso) {
            object[] results = this.Invoke("Login", new object[] {
                        strUsuario,
                        strPass});
            strMensaje = ((string)(results[1]));
            strCliente = ((string)(results[2]));
            strAgenciaPropia = ((string)(results[3]));
            strDepartamento = ((string)(results[4]));
            strVersion = ((string)(results[5]));
            strError = ((string)(results[6]));
            strToken = ((string)(results[7]));
            strEnUso = ((string)(results[8]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-LoginWSService#LoginCli", RequestElementName="LoginWSService___LoginCli", RequestNamespace="http://tempuri.org/", ResponseElementName="LoginWSService___LoginCliResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool LoginCli(string strCodAge, string strCodCli, string strPass, out string strMensaje, out string strAgenciaPropia, out string strDepartamento, out string strVersion, out string strError, out string strToken, out string strOtro) {
            object[] results = this.Invoke("LoginCli", new object[] {
                        strCodAge,
                        strCodCli,
                        strPass});
            strMensaje = ((string)(results[1]));
            strAgenciaPropia = ((string)(results[2]));
            strDepartamento = ((string)(results[3]));
            strVersion = ((string)(results[4]));
            strError = ((string)(results[5]));
            strToken = ((string)(results[6]));
            strOtro = ((string)(results[7]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-LoginWSService#LoginDep", RequestElementName="LoginWSService___LoginDep", RequestNamespace="http://tempuri.org/", ResponseElementName="LoginWSService___LoginDepResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool LoginDep(string strCodAge, string strCodCli, string strCodDep, string strPass, out string strMensaje, out string strAgenciaPropia, out string strDepartamento, out string strVersion, out string strError, out string strToken, out string strOtro) {
            object[] results = this.Invoke("LoginDep", new object[] {
                        strCodAge,
                        strCodCli,
                        strCodDep,
                        strPass});
            strMensaje = ((string)(results[1]));
            strAgenciaPropia = ((string)(results[2]));
            strDepartamento = ((string)(results[3]));
            strVersion = ((string)(results[4]));
            strError = ((string)(results[5]));
            strToken = ((string)(results[6]));
            strOtro = ((string)(results[7]));
            return ((bool)(results[0]));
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
