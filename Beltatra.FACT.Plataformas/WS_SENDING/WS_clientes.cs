#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_SENDING {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WS_clientesPortBinding", Namespace="http://webservices.sending.alerce.es/")]
    public class WS_clientes : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback expediciones_documentadas_fechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback consignatariosPudoCodigoPostalOperationCompleted;
        
        private System.Threading.SendOrPostCallback estado_expedicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback incidencias_expedicionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback incidencias_expedicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback entrada_expedicionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarExpedicionZPLOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarDevolucionZPLOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarExpedicionPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarExpedicionesPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarExpedicionDevoPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarRecogidaPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelarExpedicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback entradaRecogidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback entradaRecogidasAgrupadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback expedicionesEntregadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback expedicionesEntregadasBultoOperationCompleted;
        
        private System.Threading.SendOrPostCallback incidenciasPendientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback modificarCampoExpedicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback codigoPostalOperationCompleted;
        
        private System.Threading.SendOrPostCallback entrada_expediciones_agrupadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback entradaReferenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback entradaReferenciasMultiplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback referenciasExpedicionOperationCompleted;
        
        private System.Threading.SendOrPostCallback estadoRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback recogidasFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback valijasClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarBultoZPLOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetarBultoEspecialZPLOperationCompleted;
        
        private System.Threading.SendOrPostCallback edicion_expedicionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback entradaExpedicionesAleretiOperationCompleted;
        
        private System.Threading.SendOrPostCallback entrada_expedicionesB64OperationCompleted;
        
        private System.Threading.SendOrPostCallback estadoRecogidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback confirmarExpedicionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback datosBultosOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelarRecogidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelarBultoOperationCompleted;
        
        private System.Threading.SendOrPostCallback entradaExpedicionesLecturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback entrada_expediciones_agrupadas_procesoOperationCompleted;
        
        private System.Threading.SendOrPostCallback entrada_expediciones_procesoOperationCompleted;
        
        private System.Threading.SendOrPostCallback etiquetaPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback adjuntarDocumentacionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WS_clientes() {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_WS_SENDING_WS_clientes;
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
        public event expediciones_documentadas_fechaCompletedEventHandler expediciones_documentadas_fechaCompleted;
        
        /// <remarks/>
        public event consignatariosPudoCodigoPostalCompletedEventHandler consignatariosPudoCodigoPostalCompleted;
        
        /// <remarks/>
        public event estado_expedicionCompletedEventHandler estado_expedicionCompleted;
        
        /// <remarks/>
        public event incidencias_expedicionesCompletedEventHandler incidencias_expedicionesCompleted;
        
        /// <remarks/>
        public event incidencias_expedicionCompletedEventHandler incidencias_expedicionCompleted;
        
        /// <remarks/>
        public event entrada_expedicionesCompletedEventHandler entrada_expedicionesCompleted;
        
        /// <remarks/>
        public event etiquetarExpedicionZPLCompletedEventHandler etiquetarExpedicionZPLCompleted;
        
        /// <remarks/>
        public event etiquetarDevolucionZPLCompletedEventHandler etiquetarDevolucionZPLCompleted;
        
        /// <remarks/>
        public event etiquetarExpedicionPDFCompletedEventHandler etiquetarExpedicionPDFCompleted;
        
        /// <remarks/>
        public event etiquetarExpedicionesPDFCompletedEventHandler etiquetarExpedicionesPDFCompleted;
        
        /// <remarks/>
        public event etiquetarExpedicionDevoPDFCompletedEventHandler etiquetarExpedicionDevoPDFCompleted;
        
        /// <remarks/>
        public event etiquetarRecogidaPDFCompletedEventHandler etiquetarRecogidaPDFCompleted;
        
        /// <remarks/>
        public event cancelarExpedicionCompletedEventHandler cancelarExpedicionCompleted;
        
        /// <remarks/>
        public event entradaRecogidasCompletedEventHandler entradaRecogidasCompleted;
        
        /// <remarks/>
        public event entradaRecogidasAgrupadasCompletedEventHandler entradaRecogidasAgrupadasCompleted;
        
        /// <remarks/>
        public event expedicionesEntregadasCompletedEventHandler expedicionesEntregadasCompleted;
        
        /// <remarks/>
        public event expedicionesEntregadasBultoCompletedEventHandler expedicionesEntregadasBultoCompleted;
        
        /// <remarks/>
        public event incidenciasPendientesCompletedEventHandler incidenciasPendientesCompleted;
        
        /// <remarks/>
        public event modificarCampoExpedicionCompletedEventHandler modificarCampoExpedicionCompleted;
        
        /// <remarks/>
        public event codigoPostalCompletedEventHandler codigoPostalCompleted;
        
        /// <remarks/>
        public event entrada_expediciones_agrupadasCompletedEventHandler entrada_expediciones_agrupadasCompleted;
        
        /// <remarks/>
        public event entradaReferenciasCompletedEventHandler entradaReferenciasCompleted;
        
        /// <remarks/>
        public event entradaReferenciasMultiplesCompletedEventHandler entradaReferenciasMultiplesCompleted;
        
        /// <remarks/>
        public event referenciasExpedicionCompletedEventHandler referenciasExpedicionCompleted;
        
        /// <remarks/>
        public event estadoRecogidaCompletedEventHandler estadoRecogidaCompleted;
        
        /// <remarks/>
        public event recogidasFechaCompletedEventHandler recogidasFechaCompleted;
        
        /// <remarks/>
        public event valijasClienteCompletedEventHandler valijasClienteCompleted;
        
        /// <remarks/>
        public event etiquetarBultoZPLCompletedEventHandler etiquetarBultoZPLCompleted;
        
        /// <remarks/>
        public event etiquetarBultoEspecialZPLCompletedEventHandler etiquetarBultoEspecialZPLCompleted;
        
        /// <remarks/>
        public event edicion_expedicionesCompletedEventHandler edicion_expedicionesCompleted;
        
        /// <remarks/>
        public event entradaExpedicionesAleretiCompletedEventHandler entradaExpedicionesAleretiCompleted;
        
        /// <remarks/>
        public event entrada_expedicionesB64CompletedEventHandler entrada_expedicionesB64Completed;
        
        /// <remarks/>
        public event estadoRecogidasCompletedEventHandler estadoRecogidasCompleted;
        
        /// <remarks/>
        public event confirmarExpedicionesCompletedEventHandler confirmarExpedicionesCompleted;
        
        /// <remarks/>
        public event datosBultosCompletedEventHandler datosBultosCompleted;
        
        /// <remarks/>
        public event cancelarRecogidaCompletedEventHandler cancelarRecogidaCompleted;
        
        /// <remarks/>
        public event cancelarBultoCompletedEventHandler cancelarBultoCompleted;
        
        /// <remarks/>
        public event entradaExpedicionesLecturaCompletedEventHandler entradaExpedicionesLecturaCompleted;
        
        /// <remarks/>
        public event entrada_expediciones_agrupadas_procesoCompletedEventHandler entrada_expediciones_agrupadas_procesoCompleted;
        
        /// <remarks/>
        public event entrada_expediciones_procesoCompletedEventHandler entrada_expediciones_procesoCompleted;
        
        /// <remarks/>
        public event etiquetaPDFCompletedEventHandler etiquetaPDFCompleted;
        
        /// <remarks/>
        public event adjuntarDocumentacionCompletedEventHandler adjuntarDocumentacionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string expediciones_documentadas_fecha([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fecha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("expediciones_documentadas_fecha", new object[] {
                        cliente,
                        fecha,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void expediciones_documentadas_fechaAsync(string cliente, string fecha, string param1) {
            this.expediciones_documentadas_fechaAsync(cliente, fecha, param1, null);
        }
        
        /// <remarks/>
        public void expediciones_documentadas_fechaAsync(string cliente, string fecha, string param1, object userState) {
            if ((this.expediciones_documentadas_fechaOperationCompleted == null)) {
                this.expediciones_documentadas_fechaOperationCompleted = new System.Threading.SendOrPostCallback(this.Onexpediciones_documentadas_fechaOperationCompleted);
            }
            this.InvokeAsync("expediciones_documentadas_fecha", new object[] {
                        cliente,
                        fecha,
                        param1}, this.expediciones_documentadas_fechaOperationCompleted, userState);
        }
        
        private void Onexpediciones_documentadas_fechaOperationCompleted(object arg) {
            if ((this.expediciones_documentadas_fechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.expediciones_documentadas_fechaCompleted(this, new expediciones_documentadas_fechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string consignatariosPudoCodigoPostal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string codp_codigo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pais_codigo) {
            object[] results = this.Invoke("consignatariosPudoCodigoPostal", new object[] {
                        codp_codigo,
                        pais_codigo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void consignatariosPudoCodigoPostalAsync(string codp_codigo, string pais_codigo) {
            this.consignatariosPudoCodigoPostalAsync(codp_codigo, pais_codigo, null);
        }
        
        /// <remarks/>
        public void consignatariosPudoCodigoPostalAsync(string codp_codigo, string pais_codigo, object userState) {
            if ((this.consignatariosPudoCodigoPostalOperationCompleted == null)) {
                this.consignatariosPudoCodigoPostalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconsignatariosPudoCodigoPostalOperationCompleted);
            }
            this.InvokeAsync("consignatariosPudoCodigoPostal", new object[] {
                        codp_codigo,
                        pais_codigo}, this.consignatariosPudoCodigoPostalOperationCompleted, userState);
        }
        
        private void OnconsignatariosPudoCodigoPostalOperationCompleted(object arg) {
            if ((this.consignatariosPudoCodigoPostalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consignatariosPudoCodigoPostalCompleted(this, new consignatariosPudoCodigoPostalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estado_expedicion([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion) {
            object[] results = this.Invoke("estado_expedicion", new object[] {
                        cliente,
                        expedicion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void estado_expedicionAsync(string cliente, string expedicion) {
            this.estado_expedicionAsync(cliente, expedicion, null);
        }
        
        /// <remarks/>
        public void estado_expedicionAsync(string cliente, string expedicion, object userState) {
            if ((this.estado_expedicionOperationCompleted == null)) {
                this.estado_expedicionOperationCompleted = new System.Threading.SendOrPostCallback(this.Onestado_expedicionOperationCompleted);
            }
            this.InvokeAsync("estado_expedicion", new object[] {
                        cliente,
                        expedicion}, this.estado_expedicionOperationCompleted, userState);
        }
        
        private void Onestado_expedicionOperationCompleted(object arg) {
            if ((this.estado_expedicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.estado_expedicionCompleted(this, new estado_expedicionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string incidencias_expediciones([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fecha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("incidencias_expediciones", new object[] {
                        cliente,
                        fecha,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void incidencias_expedicionesAsync(string cliente, string fecha, string param1) {
            this.incidencias_expedicionesAsync(cliente, fecha, param1, null);
        }
        
        /// <remarks/>
        public void incidencias_expedicionesAsync(string cliente, string fecha, string param1, object userState) {
            if ((this.incidencias_expedicionesOperationCompleted == null)) {
                this.incidencias_expedicionesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onincidencias_expedicionesOperationCompleted);
            }
            this.InvokeAsync("incidencias_expediciones", new object[] {
                        cliente,
                        fecha,
                        param1}, this.incidencias_expedicionesOperationCompleted, userState);
        }
        
        private void Onincidencias_expedicionesOperationCompleted(object arg) {
            if ((this.incidencias_expedicionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.incidencias_expedicionesCompleted(this, new incidencias_expedicionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string incidencias_expedicion([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion) {
            object[] results = this.Invoke("incidencias_expedicion", new object[] {
                        cliente,
                        expedicion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void incidencias_expedicionAsync(string cliente, string expedicion) {
            this.incidencias_expedicionAsync(cliente, expedicion, null);
        }
        
        /// <remarks/>
        public void incidencias_expedicionAsync(string cliente, string expedicion, object userState) {
            if ((this.incidencias_expedicionOperationCompleted == null)) {
                this.incidencias_expedicionOperationCompleted = new System.Threading.SendOrPostCallback(this.Onincidencias_expedicionOperationCompleted);
            }
            this.InvokeAsync("incidencias_expedicion", new object[] {
                        cliente,
                        expedicion}, this.incidencias_expedicionOperationCompleted, userState);
        }
        
        private void Onincidencias_expedicionOperationCompleted(object arg) {
            if ((this.incidencias_expedicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.incidencias_expedicionCompleted(this, new incidencias_expedicionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entrada_expediciones([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entrada_expediciones", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entrada_expedicionesAsync(string cliente, string fichero, string formato, string param1) {
            this.entrada_expedicionesAsync(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void entrada_expedicionesAsync(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.entrada_expedicionesOperationCompleted == null)) {
                this.entrada_expedicionesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onentrada_expedicionesOperationCompleted);
            }
            this.InvokeAsync("entrada_expediciones", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.entrada_expedicionesOperationCompleted, userState);
        }
        
        private void Onentrada_expedicionesOperationCompleted(object arg) {
            if ((this.entrada_expedicionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entrada_expedicionesCompleted(this, new entrada_expedicionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarExpedicionZPL([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion) {
            object[] results = this.Invoke("etiquetarExpedicionZPL", new object[] {
                        cliente,
                        expedicion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarExpedicionZPLAsync(string cliente, string expedicion) {
            this.etiquetarExpedicionZPLAsync(cliente, expedicion, null);
        }
        
        /// <remarks/>
        public void etiquetarExpedicionZPLAsync(string cliente, string expedicion, object userState) {
            if ((this.etiquetarExpedicionZPLOperationCompleted == null)) {
                this.etiquetarExpedicionZPLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarExpedicionZPLOperationCompleted);
            }
            this.InvokeAsync("etiquetarExpedicionZPL", new object[] {
                        cliente,
                        expedicion}, this.etiquetarExpedicionZPLOperationCompleted, userState);
        }
        
        private void OnetiquetarExpedicionZPLOperationCompleted(object arg) {
            if ((this.etiquetarExpedicionZPLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarExpedicionZPLCompleted(this, new etiquetarExpedicionZPLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarDevolucionZPL([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion) {
            object[] results = this.Invoke("etiquetarDevolucionZPL", new object[] {
                        cliente,
                        expedicion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarDevolucionZPLAsync(string cliente, string expedicion) {
            this.etiquetarDevolucionZPLAsync(cliente, expedicion, null);
        }
        
        /// <remarks/>
        public void etiquetarDevolucionZPLAsync(string cliente, string expedicion, object userState) {
            if ((this.etiquetarDevolucionZPLOperationCompleted == null)) {
                this.etiquetarDevolucionZPLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarDevolucionZPLOperationCompleted);
            }
            this.InvokeAsync("etiquetarDevolucionZPL", new object[] {
                        cliente,
                        expedicion}, this.etiquetarDevolucionZPLOperationCompleted, userState);
        }
        
        private void OnetiquetarDevolucionZPLOperationCompleted(object arg) {
            if ((this.etiquetarDevolucionZPLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarDevolucionZPLCompleted(this, new etiquetarDevolucionZPLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarExpedicionPDF([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("etiquetarExpedicionPDF", new object[] {
                        cliente,
                        expedicion,
                        usuario,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarExpedicionPDFAsync(string cliente, string expedicion, string usuario, string param1) {
            this.etiquetarExpedicionPDFAsync(cliente, expedicion, usuario, param1, null);
        }
        
        /// <remarks/>
        public void etiquetarExpedicionPDFAsync(string cliente, string expedicion, string usuario, string param1, object userState) {
            if ((this.etiquetarExpedicionPDFOperationCompleted == null)) {
                this.etiquetarExpedicionPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarExpedicionPDFOperationCompleted);
            }
            this.InvokeAsync("etiquetarExpedicionPDF", new object[] {
                        cliente,
                        expedicion,
                        usuario,
                        param1}, this.etiquetarExpedicionPDFOperationCompleted, userState);
        }
        
        private void OnetiquetarExpedicionPDFOperationCompleted(object arg) {
            if ((this.etiquetarExpedicionPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarExpedicionPDFCompleted(this, new etiquetarExpedicionPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarExpedicionesPDF([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expediciones, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("etiquetarExpedicionesPDF", new object[] {
                        cliente,
                        expediciones,
                        usuario,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarExpedicionesPDFAsync(string cliente, string expediciones, string usuario, string param1) {
            this.etiquetarExpedicionesPDFAsync(cliente, expediciones, usuario, param1, null);
        }
        
        /// <remarks/>
        public void etiquetarExpedicionesPDFAsync(string cliente, string expediciones, string usuario, string param1, object userState) {
            if ((this.etiquetarExpedicionesPDFOperationCompleted == null)) {
                this.etiquetarExpedicionesPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarExpedicionesPDFOperationCompleted);
            }
            this.InvokeAsync("etiquetarExpedicionesPDF", new object[] {
                        cliente,
                        expediciones,
                        usuario,
                        param1}, this.etiquetarExpedicionesPDFOperationCompleted, userState);
        }
        
        private void OnetiquetarExpedicionesPDFOperationCompleted(object arg) {
            if ((this.etiquetarExpedicionesPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarExpedicionesPDFCompleted(this, new etiquetarExpedicionesPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarExpedicionDevoPDF([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("etiquetarExpedicionDevoPDF", new object[] {
                        cliente,
                        expedicion,
                        usuario,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarExpedicionDevoPDFAsync(string cliente, string expedicion, string usuario, string param1) {
            this.etiquetarExpedicionDevoPDFAsync(cliente, expedicion, usuario, param1, null);
        }
        
        /// <remarks/>
        public void etiquetarExpedicionDevoPDFAsync(string cliente, string expedicion, string usuario, string param1, object userState) {
            if ((this.etiquetarExpedicionDevoPDFOperationCompleted == null)) {
                this.etiquetarExpedicionDevoPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarExpedicionDevoPDFOperationCompleted);
            }
            this.InvokeAsync("etiquetarExpedicionDevoPDF", new object[] {
                        cliente,
                        expedicion,
                        usuario,
                        param1}, this.etiquetarExpedicionDevoPDFOperationCompleted, userState);
        }
        
        private void OnetiquetarExpedicionDevoPDFOperationCompleted(object arg) {
            if ((this.etiquetarExpedicionDevoPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarExpedicionDevoPDFCompleted(this, new etiquetarExpedicionDevoPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarRecogidaPDF([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string recogida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("etiquetarRecogidaPDF", new object[] {
                        cliente,
                        recogida,
                        usuario,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarRecogidaPDFAsync(string cliente, string recogida, string usuario, string param1) {
            this.etiquetarRecogidaPDFAsync(cliente, recogida, usuario, param1, null);
        }
        
        /// <remarks/>
        public void etiquetarRecogidaPDFAsync(string cliente, string recogida, string usuario, string param1, object userState) {
            if ((this.etiquetarRecogidaPDFOperationCompleted == null)) {
                this.etiquetarRecogidaPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarRecogidaPDFOperationCompleted);
            }
            this.InvokeAsync("etiquetarRecogidaPDF", new object[] {
                        cliente,
                        recogida,
                        usuario,
                        param1}, this.etiquetarRecogidaPDFOperationCompleted, userState);
        }
        
        private void OnetiquetarRecogidaPDFOperationCompleted(object arg) {
            if ((this.etiquetarRecogidaPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarRecogidaPDFCompleted(this, new etiquetarRecogidaPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cancelarExpedicion([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("cancelarExpedicion", new object[] {
                        cliente,
                        expedicion,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void cancelarExpedicionAsync(string cliente, string expedicion, string param1) {
            this.cancelarExpedicionAsync(cliente, expedicion, param1, null);
        }
        
        /// <remarks/>
        public void cancelarExpedicionAsync(string cliente, string expedicion, string param1, object userState) {
            if ((this.cancelarExpedicionOperationCompleted == null)) {
                this.cancelarExpedicionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelarExpedicionOperationCompleted);
            }
            this.InvokeAsync("cancelarExpedicion", new object[] {
                        cliente,
                        expedicion,
                        param1}, this.cancelarExpedicionOperationCompleted, userState);
        }
        
        private void OncancelarExpedicionOperationCompleted(object arg) {
            if ((this.cancelarExpedicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelarExpedicionCompleted(this, new cancelarExpedicionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entradaRecogidas([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entradaRecogidas", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entradaRecogidasAsync(string cliente, string fichero, string formato, string param1) {
            this.entradaRecogidasAsync(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void entradaRecogidasAsync(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.entradaRecogidasOperationCompleted == null)) {
                this.entradaRecogidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnentradaRecogidasOperationCompleted);
            }
            this.InvokeAsync("entradaRecogidas", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.entradaRecogidasOperationCompleted, userState);
        }
        
        private void OnentradaRecogidasOperationCompleted(object arg) {
            if ((this.entradaRecogidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entradaRecogidasCompleted(this, new entradaRecogidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entradaRecogidasAgrupadas([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entradaRecogidasAgrupadas", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entradaRecogidasAgrupadasAsync(string cliente, string fichero, string formato, string param1) {
            this.entradaRecogidasAgrupadasAsync(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void entradaRecogidasAgrupadasAsync(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.entradaRecogidasAgrupadasOperationCompleted == null)) {
                this.entradaRecogidasAgrupadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnentradaRecogidasAgrupadasOperationCompleted);
            }
            this.InvokeAsync("entradaRecogidasAgrupadas", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.entradaRecogidasAgrupadasOperationCompleted, userState);
        }
        
        private void OnentradaRecogidasAgrupadasOperationCompleted(object arg) {
            if ((this.entradaRecogidasAgrupadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entradaRecogidasAgrupadasCompleted(this, new entradaRecogidasAgrupadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string expedicionesEntregadas([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaDesde, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaHasta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("expedicionesEntregadas", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void expedicionesEntregadasAsync(string cliente, string fechaDesde, string fechaHasta, string param1) {
            this.expedicionesEntregadasAsync(cliente, fechaDesde, fechaHasta, param1, null);
        }
        
        /// <remarks/>
        public void expedicionesEntregadasAsync(string cliente, string fechaDesde, string fechaHasta, string param1, object userState) {
            if ((this.expedicionesEntregadasOperationCompleted == null)) {
                this.expedicionesEntregadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexpedicionesEntregadasOperationCompleted);
            }
            this.InvokeAsync("expedicionesEntregadas", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        param1}, this.expedicionesEntregadasOperationCompleted, userState);
        }
        
        private void OnexpedicionesEntregadasOperationCompleted(object arg) {
            if ((this.expedicionesEntregadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.expedicionesEntregadasCompleted(this, new expedicionesEntregadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string expedicionesEntregadasBulto([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaDesde, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaHasta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("expedicionesEntregadasBulto", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void expedicionesEntregadasBultoAsync(string cliente, string fechaDesde, string fechaHasta, string param1) {
            this.expedicionesEntregadasBultoAsync(cliente, fechaDesde, fechaHasta, param1, null);
        }
        
        /// <remarks/>
        public void expedicionesEntregadasBultoAsync(string cliente, string fechaDesde, string fechaHasta, string param1, object userState) {
            if ((this.expedicionesEntregadasBultoOperationCompleted == null)) {
                this.expedicionesEntregadasBultoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexpedicionesEntregadasBultoOperationCompleted);
            }
            this.InvokeAsync("expedicionesEntregadasBulto", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        param1}, this.expedicionesEntregadasBultoOperationCompleted, userState);
        }
        
        private void OnexpedicionesEntregadasBultoOperationCompleted(object arg) {
            if ((this.expedicionesEntregadasBultoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.expedicionesEntregadasBultoCompleted(this, new expedicionesEntregadasBultoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string incidenciasPendientes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaDesde, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaHasta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("incidenciasPendientes", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void incidenciasPendientesAsync(string cliente, string fechaDesde, string fechaHasta, string param1) {
            this.incidenciasPendientesAsync(cliente, fechaDesde, fechaHasta, param1, null);
        }
        
        /// <remarks/>
        public void incidenciasPendientesAsync(string cliente, string fechaDesde, string fechaHasta, string param1, object userState) {
            if ((this.incidenciasPendientesOperationCompleted == null)) {
                this.incidenciasPendientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnincidenciasPendientesOperationCompleted);
            }
            this.InvokeAsync("incidenciasPendientes", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        param1}, this.incidenciasPendientesOperationCompleted, userState);
        }
        
        private void OnincidenciasPendientesOperationCompleted(object arg) {
            if ((this.incidenciasPendientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.incidenciasPendientesCompleted(this, new incidenciasPendientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modificarCampoExpedicion([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string campo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string valor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("modificarCampoExpedicion", new object[] {
                        cliente,
                        expedicion,
                        campo,
                        valor,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void modificarCampoExpedicionAsync(string cliente, string expedicion, string campo, string valor, string param1) {
            this.modificarCampoExpedicionAsync(cliente, expedicion, campo, valor, param1, null);
        }
        
        /// <remarks/>
        public void modificarCampoExpedicionAsync(string cliente, string expedicion, string campo, string valor, string param1, object userState) {
            if ((this.modificarCampoExpedicionOperationCompleted == null)) {
                this.modificarCampoExpedicionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodificarCampoExpedicionOperationCompleted);
            }
            this.InvokeAsync("modificarCampoExpedicion", new object[] {
                        cliente,
                        expedicion,
                        campo,
                        valor,
                        param1}, this.modificarCampoExpedicionOperationCompleted, userState);
        }
        
        private void OnmodificarCampoExpedicionOperationCompleted(object arg) {
            if ((this.modificarCampoExpedicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modificarCampoExpedicionCompleted(this, new modificarCampoExpedicionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codigoPostal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cp, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pais, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("codigoPostal", new object[] {
                        cliente,
                        cp,
                        pais,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void codigoPostalAsync(string cliente, string cp, string pais, string param1) {
            this.codigoPostalAsync(cliente, cp, pais, param1, null);
        }
        
        /// <remarks/>
        public void codigoPostalAsync(string cliente, string cp, string pais, string param1, object userState) {
            if ((this.codigoPostalOperationCompleted == null)) {
                this.codigoPostalOperationCompleted = new System.Threading.SendOrPostCallback(this.OncodigoPostalOperationCompleted);
            }
            this.InvokeAsync("codigoPostal", new object[] {
                        cliente,
                        cp,
                        pais,
                        param1}, this.codigoPostalOperationCompleted, userState);
        }
        
        private void OncodigoPostalOperationCompleted(object arg) {
            if ((this.codigoPostalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.codigoPostalCompleted(this, new codigoPostalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entrada_expediciones_agrupadas([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entrada_expediciones_agrupadas", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entrada_expediciones_agrupadasAsync(string cliente, string fichero, string formato, string param1) {
            this.entrada_expediciones_agrupadasAsync(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void entrada_expediciones_agrupadasAsync(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.entrada_expediciones_agrupadasOperationCompleted == null)) {
                this.entrada_expediciones_agrupadasOperationCompleted = new System.Threading.SendOrPostCallback(this.Onentrada_expediciones_agrupadasOperationCompleted);
            }
            this.InvokeAsync("entrada_expediciones_agrupadas", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.entrada_expediciones_agrupadasOperationCompleted, userState);
        }
        
        private void Onentrada_expediciones_agrupadasOperationCompleted(object arg) {
            if ((this.entrada_expediciones_agrupadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entrada_expediciones_agrupadasCompleted(this, new entrada_expediciones_agrupadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entradaReferencias([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numeroBulto, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tipo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referencia2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entradaReferencias", new object[] {
                        cliente,
                        expedicion,
                        numeroBulto,
                        tipo,
                        referencia,
                        referencia2,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entradaReferenciasAsync(string cliente, string expedicion, string numeroBulto, string tipo, string referencia, string referencia2, string param1) {
            this.entradaReferenciasAsync(cliente, expedicion, numeroBulto, tipo, referencia, referencia2, param1, null);
        }
        
        /// <remarks/>
        public void entradaReferenciasAsync(string cliente, string expedicion, string numeroBulto, string tipo, string referencia, string referencia2, string param1, object userState) {
            if ((this.entradaReferenciasOperationCompleted == null)) {
                this.entradaReferenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnentradaReferenciasOperationCompleted);
            }
            this.InvokeAsync("entradaReferencias", new object[] {
                        cliente,
                        expedicion,
                        numeroBulto,
                        tipo,
                        referencia,
                        referencia2,
                        param1}, this.entradaReferenciasOperationCompleted, userState);
        }
        
        private void OnentradaReferenciasOperationCompleted(object arg) {
            if ((this.entradaReferenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entradaReferenciasCompleted(this, new entradaReferenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entradaReferenciasMultiples([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entradaReferenciasMultiples", new object[] {
                        cliente,
                        fichero,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entradaReferenciasMultiplesAsync(string cliente, string fichero, string param1) {
            this.entradaReferenciasMultiplesAsync(cliente, fichero, param1, null);
        }
        
        /// <remarks/>
        public void entradaReferenciasMultiplesAsync(string cliente, string fichero, string param1, object userState) {
            if ((this.entradaReferenciasMultiplesOperationCompleted == null)) {
                this.entradaReferenciasMultiplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnentradaReferenciasMultiplesOperationCompleted);
            }
            this.InvokeAsync("entradaReferenciasMultiples", new object[] {
                        cliente,
                        fichero,
                        param1}, this.entradaReferenciasMultiplesOperationCompleted, userState);
        }
        
        private void OnentradaReferenciasMultiplesOperationCompleted(object arg) {
            if ((this.entradaReferenciasMultiplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entradaReferenciasMultiplesCompleted(this, new entradaReferenciasMultiplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenciasExpedicion([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("referenciasExpedicion", new object[] {
                        cliente,
                        expedicion,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void referenciasExpedicionAsync(string cliente, string expedicion, string param1) {
            this.referenciasExpedicionAsync(cliente, expedicion, param1, null);
        }
        
        /// <remarks/>
        public void referenciasExpedicionAsync(string cliente, string expedicion, string param1, object userState) {
            if ((this.referenciasExpedicionOperationCompleted == null)) {
                this.referenciasExpedicionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreferenciasExpedicionOperationCompleted);
            }
            this.InvokeAsync("referenciasExpedicion", new object[] {
                        cliente,
                        expedicion,
                        param1}, this.referenciasExpedicionOperationCompleted, userState);
        }
        
        private void OnreferenciasExpedicionOperationCompleted(object arg) {
            if ((this.referenciasExpedicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.referenciasExpedicionCompleted(this, new referenciasExpedicionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estadoRecogida([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string recogida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("estadoRecogida", new object[] {
                        cliente,
                        recogida,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void estadoRecogidaAsync(string cliente, string recogida, string param1) {
            this.estadoRecogidaAsync(cliente, recogida, param1, null);
        }
        
        /// <remarks/>
        public void estadoRecogidaAsync(string cliente, string recogida, string param1, object userState) {
            if ((this.estadoRecogidaOperationCompleted == null)) {
                this.estadoRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnestadoRecogidaOperationCompleted);
            }
            this.InvokeAsync("estadoRecogida", new object[] {
                        cliente,
                        recogida,
                        param1}, this.estadoRecogidaOperationCompleted, userState);
        }
        
        private void OnestadoRecogidaOperationCompleted(object arg) {
            if ((this.estadoRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.estadoRecogidaCompleted(this, new estadoRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recogidasFecha([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fecha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("recogidasFecha", new object[] {
                        cliente,
                        fecha,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void recogidasFechaAsync(string cliente, string fecha, string param1) {
            this.recogidasFechaAsync(cliente, fecha, param1, null);
        }
        
        /// <remarks/>
        public void recogidasFechaAsync(string cliente, string fecha, string param1, object userState) {
            if ((this.recogidasFechaOperationCompleted == null)) {
                this.recogidasFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrecogidasFechaOperationCompleted);
            }
            this.InvokeAsync("recogidasFecha", new object[] {
                        cliente,
                        fecha,
                        param1}, this.recogidasFechaOperationCompleted, userState);
        }
        
        private void OnrecogidasFechaOperationCompleted(object arg) {
            if ((this.recogidasFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.recogidasFechaCompleted(this, new recogidasFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string valijasCliente([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fecha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string codigoCliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string grupoCliente) {
            object[] results = this.Invoke("valijasCliente", new object[] {
                        param1,
                        fecha,
                        cliente,
                        usuario,
                        codigoCliente,
                        grupoCliente});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void valijasClienteAsync(string param1, string fecha, string cliente, string usuario, string codigoCliente, string grupoCliente) {
            this.valijasClienteAsync(param1, fecha, cliente, usuario, codigoCliente, grupoCliente, null);
        }
        
        /// <remarks/>
        public void valijasClienteAsync(string param1, string fecha, string cliente, string usuario, string codigoCliente, string grupoCliente, object userState) {
            if ((this.valijasClienteOperationCompleted == null)) {
                this.valijasClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalijasClienteOperationCompleted);
            }
            this.InvokeAsync("valijasCliente", new object[] {
                        param1,
                        fecha,
                        cliente,
                        usuario,
                        codigoCliente,
                        grupoCliente}, this.valijasClienteOperationCompleted, userState);
        }
        
        private void OnvalijasClienteOperationCompleted(object arg) {
            if ((this.valijasClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.valijasClienteCompleted(this, new valijasClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarBultoZPL([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string bulto) {
            object[] results = this.Invoke("etiquetarBultoZPL", new object[] {
                        cliente,
                        bulto});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarBultoZPLAsync(string cliente, string bulto) {
            this.etiquetarBultoZPLAsync(cliente, bulto, null);
        }
        
        /// <remarks/>
        public void etiquetarBultoZPLAsync(string cliente, string bulto, object userState) {
            if ((this.etiquetarBultoZPLOperationCompleted == null)) {
                this.etiquetarBultoZPLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarBultoZPLOperationCompleted);
            }
            this.InvokeAsync("etiquetarBultoZPL", new object[] {
                        cliente,
                        bulto}, this.etiquetarBultoZPLOperationCompleted, userState);
        }
        
        private void OnetiquetarBultoZPLOperationCompleted(object arg) {
            if ((this.etiquetarBultoZPLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarBultoZPLCompleted(this, new etiquetarBultoZPLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetarBultoEspecialZPL([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string bulto, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string etiquetaMaquina) {
            object[] results = this.Invoke("etiquetarBultoEspecialZPL", new object[] {
                        cliente,
                        bulto,
                        etiquetaMaquina});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetarBultoEspecialZPLAsync(string cliente, string bulto, string etiquetaMaquina) {
            this.etiquetarBultoEspecialZPLAsync(cliente, bulto, etiquetaMaquina, null);
        }
        
        /// <remarks/>
        public void etiquetarBultoEspecialZPLAsync(string cliente, string bulto, string etiquetaMaquina, object userState) {
            if ((this.etiquetarBultoEspecialZPLOperationCompleted == null)) {
                this.etiquetarBultoEspecialZPLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetarBultoEspecialZPLOperationCompleted);
            }
            this.InvokeAsync("etiquetarBultoEspecialZPL", new object[] {
                        cliente,
                        bulto,
                        etiquetaMaquina}, this.etiquetarBultoEspecialZPLOperationCompleted, userState);
        }
        
        private void OnetiquetarBultoEspecialZPLOperationCompleted(object arg) {
            if ((this.etiquetarBultoEspecialZPLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetarBultoEspecialZPLCompleted(this, new etiquetarBultoEspecialZPLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string edicion_expediciones([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("edicion_expediciones", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void edicion_expedicionesAsync(string cliente, string fichero, string formato, string param1) {
            this.edicion_expedicionesAsync(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void edicion_expedicionesAsync(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.edicion_expedicionesOperationCompleted == null)) {
                this.edicion_expedicionesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onedicion_expedicionesOperationCompleted);
            }
            this.InvokeAsync("edicion_expediciones", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.edicion_expedicionesOperationCompleted, userState);
        }
        
        private void Onedicion_expedicionesOperationCompleted(object arg) {
            if ((this.edicion_expedicionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.edicion_expedicionesCompleted(this, new edicion_expedicionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entradaExpedicionesAlereti([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tipoOrdenacion) {
            object[] results = this.Invoke("entradaExpedicionesAlereti", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1,
                        tipoOrdenacion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entradaExpedicionesAleretiAsync(string cliente, string fichero, string formato, string param1, string tipoOrdenacion) {
            this.entradaExpedicionesAleretiAsync(cliente, fichero, formato, param1, tipoOrdenacion, null);
        }
        
        /// <remarks/>
        public void entradaExpedicionesAleretiAsync(string cliente, string fichero, string formato, string param1, string tipoOrdenacion, object userState) {
            if ((this.entradaExpedicionesAleretiOperationCompleted == null)) {
                this.entradaExpedicionesAleretiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnentradaExpedicionesAleretiOperationCompleted);
            }
            this.InvokeAsync("entradaExpedicionesAlereti", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1,
                        tipoOrdenacion}, this.entradaExpedicionesAleretiOperationCompleted, userState);
        }
        
        private void OnentradaExpedicionesAleretiOperationCompleted(object arg) {
            if ((this.entradaExpedicionesAleretiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entradaExpedicionesAleretiCompleted(this, new entradaExpedicionesAleretiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entrada_expedicionesB64([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entrada_expedicionesB64", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entrada_expedicionesB64Async(string cliente, string fichero, string formato, string param1) {
            this.entrada_expedicionesB64Async(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void entrada_expedicionesB64Async(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.entrada_expedicionesB64OperationCompleted == null)) {
                this.entrada_expedicionesB64OperationCompleted = new System.Threading.SendOrPostCallback(this.Onentrada_expedicionesB64OperationCompleted);
            }
            this.InvokeAsync("entrada_expedicionesB64", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.entrada_expedicionesB64OperationCompleted, userState);
        }
        
        private void Onentrada_expedicionesB64OperationCompleted(object arg) {
            if ((this.entrada_expedicionesB64Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entrada_expedicionesB64Completed(this, new entrada_expedicionesB64CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estadoRecogidas([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaEventoDesde, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaEventoHasta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tipos, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string recogida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("estadoRecogidas", new object[] {
                        cliente,
                        fechaEventoDesde,
                        fechaEventoHasta,
                        tipos,
                        recogida,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void estadoRecogidasAsync(string cliente, string fechaEventoDesde, string fechaEventoHasta, string tipos, string recogida, string param1) {
            this.estadoRecogidasAsync(cliente, fechaEventoDesde, fechaEventoHasta, tipos, recogida, param1, null);
        }
        
        /// <remarks/>
        public void estadoRecogidasAsync(string cliente, string fechaEventoDesde, string fechaEventoHasta, string tipos, string recogida, string param1, object userState) {
            if ((this.estadoRecogidasOperationCompleted == null)) {
                this.estadoRecogidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnestadoRecogidasOperationCompleted);
            }
            this.InvokeAsync("estadoRecogidas", new object[] {
                        cliente,
                        fechaEventoDesde,
                        fechaEventoHasta,
                        tipos,
                        recogida,
                        param1}, this.estadoRecogidasOperationCompleted, userState);
        }
        
        private void OnestadoRecogidasOperationCompleted(object arg) {
            if ((this.estadoRecogidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.estadoRecogidasCompleted(this, new estadoRecogidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string confirmarExpediciones([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaDesde, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fechaHasta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mail, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("confirmarExpediciones", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        mail,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void confirmarExpedicionesAsync(string cliente, string fechaDesde, string fechaHasta, string mail, string param1) {
            this.confirmarExpedicionesAsync(cliente, fechaDesde, fechaHasta, mail, param1, null);
        }
        
        /// <remarks/>
        public void confirmarExpedicionesAsync(string cliente, string fechaDesde, string fechaHasta, string mail, string param1, object userState) {
            if ((this.confirmarExpedicionesOperationCompleted == null)) {
                this.confirmarExpedicionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconfirmarExpedicionesOperationCompleted);
            }
            this.InvokeAsync("confirmarExpediciones", new object[] {
                        cliente,
                        fechaDesde,
                        fechaHasta,
                        mail,
                        param1}, this.confirmarExpedicionesOperationCompleted, userState);
        }
        
        private void OnconfirmarExpedicionesOperationCompleted(object arg) {
            if ((this.confirmarExpedicionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.confirmarExpedicionesCompleted(this, new confirmarExpedicionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datosBultos([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fecha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("datosBultos", new object[] {
                        cliente,
                        fecha,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void datosBultosAsync(string cliente, string fecha, string param1) {
            this.datosBultosAsync(cliente, fecha, param1, null);
        }
        
        /// <remarks/>
        public void datosBultosAsync(string cliente, string fecha, string param1, object userState) {
            if ((this.datosBultosOperationCompleted == null)) {
                this.datosBultosOperationCompleted = new System.Threading.SendOrPostCallback(this.OndatosBultosOperationCompleted);
            }
            this.InvokeAsync("datosBultos", new object[] {
                        cliente,
                        fecha,
                        param1}, this.datosBultosOperationCompleted, userState);
        }
        
        private void OndatosBultosOperationCompleted(object arg) {
            if ((this.datosBultosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.datosBultosCompleted(this, new datosBultosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cancelarRecogida([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string recogida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("cancelarRecogida", new object[] {
                        cliente,
                        recogida,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void cancelarRecogidaAsync(string cliente, string recogida, string param1) {
            this.cancelarRecogidaAsync(cliente, recogida, param1, null);
        }
        
        /// <remarks/>
        public void cancelarRecogidaAsync(string cliente, string recogida, string param1, object userState) {
            if ((this.cancelarRecogidaOperationCompleted == null)) {
                this.cancelarRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelarRecogidaOperationCompleted);
            }
            this.InvokeAsync("cancelarRecogida", new object[] {
                        cliente,
                        recogida,
                        param1}, this.cancelarRecogidaOperationCompleted, userState);
        }
        
        private void OncancelarRecogidaOperationCompleted(object arg) {
            if ((this.cancelarRecogidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelarRecogidaCompleted(this, new cancelarRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cancelarBulto([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string codigoBarras) {
            object[] results = this.Invoke("cancelarBulto", new object[] {
                        cliente,
                        codigoBarras});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void cancelarBultoAsync(string cliente, string codigoBarras) {
            this.cancelarBultoAsync(cliente, codigoBarras, null);
        }
        
        /// <remarks/>
        public void cancelarBultoAsync(string cliente, string codigoBarras, object userState) {
            if ((this.cancelarBultoOperationCompleted == null)) {
                this.cancelarBultoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelarBultoOperationCompleted);
            }
            this.InvokeAsync("cancelarBulto", new object[] {
                        cliente,
                        codigoBarras}, this.cancelarBultoOperationCompleted, userState);
        }
        
        private void OncancelarBultoOperationCompleted(object arg) {
            if ((this.cancelarBultoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelarBultoCompleted(this, new cancelarBultoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entradaExpedicionesLectura([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string codigoBarras, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string producto) {
            object[] results = this.Invoke("entradaExpedicionesLectura", new object[] {
                        codigoBarras,
                        cliente,
                        producto});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entradaExpedicionesLecturaAsync(string codigoBarras, string cliente, string producto) {
            this.entradaExpedicionesLecturaAsync(codigoBarras, cliente, producto, null);
        }
        
        /// <remarks/>
        public void entradaExpedicionesLecturaAsync(string codigoBarras, string cliente, string producto, object userState) {
            if ((this.entradaExpedicionesLecturaOperationCompleted == null)) {
                this.entradaExpedicionesLecturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnentradaExpedicionesLecturaOperationCompleted);
            }
            this.InvokeAsync("entradaExpedicionesLectura", new object[] {
                        codigoBarras,
                        cliente,
                        producto}, this.entradaExpedicionesLecturaOperationCompleted, userState);
        }
        
        private void OnentradaExpedicionesLecturaOperationCompleted(object arg) {
            if ((this.entradaExpedicionesLecturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entradaExpedicionesLecturaCompleted(this, new entradaExpedicionesLecturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entrada_expediciones_agrupadas_proceso([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entrada_expediciones_agrupadas_proceso", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entrada_expediciones_agrupadas_procesoAsync(string cliente, string fichero, string formato, string param1) {
            this.entrada_expediciones_agrupadas_procesoAsync(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void entrada_expediciones_agrupadas_procesoAsync(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.entrada_expediciones_agrupadas_procesoOperationCompleted == null)) {
                this.entrada_expediciones_agrupadas_procesoOperationCompleted = new System.Threading.SendOrPostCallback(this.Onentrada_expediciones_agrupadas_procesoOperationCompleted);
            }
            this.InvokeAsync("entrada_expediciones_agrupadas_proceso", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.entrada_expediciones_agrupadas_procesoOperationCompleted, userState);
        }
        
        private void Onentrada_expediciones_agrupadas_procesoOperationCompleted(object arg) {
            if ((this.entrada_expediciones_agrupadas_procesoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entrada_expediciones_agrupadas_procesoCompleted(this, new entrada_expediciones_agrupadas_procesoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entrada_expediciones_proceso([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fichero, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string formato, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1) {
            object[] results = this.Invoke("entrada_expediciones_proceso", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void entrada_expediciones_procesoAsync(string cliente, string fichero, string formato, string param1) {
            this.entrada_expediciones_procesoAsync(cliente, fichero, formato, param1, null);
        }
        
        /// <remarks/>
        public void entrada_expediciones_procesoAsync(string cliente, string fichero, string formato, string param1, object userState) {
            if ((this.entrada_expediciones_procesoOperationCompleted == null)) {
                this.entrada_expediciones_procesoOperationCompleted = new System.Threading.SendOrPostCallback(this.Onentrada_expediciones_procesoOperationCompleted);
            }
            this.InvokeAsync("entrada_expediciones_proceso", new object[] {
                        cliente,
                        fichero,
                        formato,
                        param1}, this.entrada_expediciones_procesoOperationCompleted, userState);
        }
        
        private void Onentrada_expediciones_procesoOperationCompleted(object arg) {
            if ((this.entrada_expediciones_procesoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.entrada_expediciones_procesoCompleted(this, new entrada_expediciones_procesoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string etiquetaPDF([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")] out byte[] pdf) {
            object[] results = this.Invoke("etiquetaPDF", new object[] {
                        cliente,
                        expedicion,
                        usuario,
                        param1});
            pdf = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void etiquetaPDFAsync(string cliente, string expedicion, string usuario, string param1) {
            this.etiquetaPDFAsync(cliente, expedicion, usuario, param1, null);
        }
        
        /// <remarks/>
        public void etiquetaPDFAsync(string cliente, string expedicion, string usuario, string param1, object userState) {
            if ((this.etiquetaPDFOperationCompleted == null)) {
                this.etiquetaPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnetiquetaPDFOperationCompleted);
            }
            this.InvokeAsync("etiquetaPDF", new object[] {
                        cliente,
                        expedicion,
                        usuario,
                        param1}, this.etiquetaPDFOperationCompleted, userState);
        }
        
        private void OnetiquetaPDFOperationCompleted(object arg) {
            if ((this.etiquetaPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.etiquetaPDFCompleted(this, new etiquetaPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestNamespace="http://webservices.sending.alerce.es/", ResponseNamespace="http://webservices.sending.alerce.es/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adjuntarDocumentacion([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string param1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cliente, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string expedicion, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string documentacion) {
            object[] results = this.Invoke("adjuntarDocumentacion", new object[] {
                        param1,
                        cliente,
                        expedicion,
                        documentacion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void adjuntarDocumentacionAsync(string param1, string cliente, string expedicion, string documentacion) {
            this.adjuntarDocumentacionAsync(param1, cliente, expedicion, documentacion, null);
        }
        
        /// <remarks/>
        public void adjuntarDocumentacionAsync(string param1, string cliente, string expedicion, string documentacion, object userState) {
            if ((this.adjuntarDocumentacionOperationCompleted == null)) {
                this.adjuntarDocumentacionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadjuntarDocumentacionOperationCompleted);
            }
            this.InvokeAsync("adjuntarDocumentacion", new object[] {
                        param1,
                        cliente,
                        expedicion,
                        documentacion}, this.adjuntarDocumentacionOperationCompleted, userState);
        }
        
        private void OnadjuntarDocumentacionOperationCompleted(object arg) {
            if ((this.adjuntarDocumentacionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adjuntarDocumentacionCompleted(this, new adjuntarDocumentacionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
