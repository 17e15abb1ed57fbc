//------------------------------------------------------------------------------
// Client of the second Envialia WebServService endpoint the status update queries: the
// actions taken on a shipment's incidents, sent with the login's ROClientIDHeader.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.EnvWebServiceUB {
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
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WebServService() {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_EnvWebServiceUB_WebServService;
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
        
        public ROClientIDHeader ROClientIDHeaderValue {
            get {
                return this.rOClientIDHeaderValueField;
            }
            set {
                this.rOClientIDHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEnvIncActuaciones", RequestElementName="WebServService___ConsEnvIncActuaciones", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEnvIncActuacionesResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvIncActuaciones")]
        public string ConsEnvIncActuaciones(string strCodAgeCargo, string strAlbaran) {
            object[] results = this.Invoke("ConsEnvIncActuaciones", new object[] {
                        strCodAgeCargo,
                        strAlbaran});
            return ((string)(results[0]));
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class ROClientIDHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string idField;
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}

#pragma warning restore 1591
