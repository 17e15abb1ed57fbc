using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Dynamic;
using System.Xml;
using System.ServiceModel.Channels;
namespace Beltatra.FACT.Plataformas.DinaWebService
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "WebServServiceBinding", Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        private ROClientIDHeader rOClientIDHeaderValueField;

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

        private System.Threading.SendOrPostCallback GrabaEnvioPendienteOperationCompleted;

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

        private System.Threading.SendOrPostCallback ConsDetalleBultosOperationCompleted;

        private System.Threading.SendOrPostCallback ConsEtiquetaEnvioMasivaOperationCompleted;

        private System.Threading.SendOrPostCallback ConsUltimoEnvEstadosFechaOperationCompleted;

        private System.Threading.SendOrPostCallback ConsAgeCanalizaOperationCompleted;

        private System.Threading.SendOrPostCallback ValidaEnvioOperationCompleted;

        private System.Threading.SendOrPostCallback ConsURLDocAgrupadosRecOperationCompleted;

        private System.Threading.SendOrPostCallback DigitalizaEnviosAcuseOperationCompleted;

        private System.Threading.SendOrPostCallback BorraEnvioOperationCompleted;

        private System.Threading.SendOrPostCallback ConsEstadoEnvioMasivoOperationCompleted;

        private System.Threading.SendOrPostCallback BorraEnvioMasivoOperationCompleted;

        private System.Threading.SendOrPostCallback GrabaEnvioMasivoOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public WebServService()
        {
            this.Url = global::Beltatra.FACT.Plataformas.Properties.Settings.Default.FACT_Telmedor_Plataformas_DinaWebService_WebServService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public ROClientIDHeader ROClientIDHeaderValue
        {
            get
            {
                return this.rOClientIDHeaderValueField;
            }
            set
            {
                this.rOClientIDHeaderValueField = value;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null)
                        || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }

        public event ConsEnvioCompletedEventHandler ConsEnvioCompleted;

        public event ConsEnvEstadosCompletedEventHandler ConsEnvEstadosCompleted;

        public event ConsEnvEstadosRefCompletedEventHandler ConsEnvEstadosRefCompleted;

        public event ConsRecogidaCompletedEventHandler ConsRecogidaCompleted;

        public event ConsRecEstadosCompletedEventHandler ConsRecEstadosCompleted;

        public event GrabaEnvioCompletedEventHandler GrabaEnvioCompleted;

        public event GrabaEnvio2CompletedEventHandler GrabaEnvio2Completed;

        public event GrabaEnvio3CompletedEventHandler GrabaEnvio3Completed;

        public event GrabaEnvio4CompletedEventHandler GrabaEnvio4Completed;

        public event GrabaEnvio5CompletedEventHandler GrabaEnvio5Completed;

        public event GrabaEnvio6CompletedEventHandler GrabaEnvio6Completed;

        public event GrabaEnvio7CompletedEventHandler GrabaEnvio7Completed;

        public event GrabaEnvio8CompletedEventHandler GrabaEnvio8Completed;

        public event GrabaEnvio9CompletedEventHandler GrabaEnvio9Completed;

        public event GrabaEnvio10CompletedEventHandler GrabaEnvio10Completed;

        public event GrabaEnvio11CompletedEventHandler GrabaEnvio11Completed;

        public event GrabaEnvio12CompletedEventHandler GrabaEnvio12Completed;

        public event GrabaEnvio13CompletedEventHandler GrabaEnvio13Completed;

        public event GrabaEnvio14CompletedEventHandler GrabaEnvio14Completed;

        public event GrabaEnvio15CompletedEventHandler GrabaEnvio15Completed;

        public event GrabaEnvio16CompletedEventHandler GrabaEnvio16Completed;

        public event GrabaEnvioPendienteCompletedEventHandler GrabaEnvioPendienteCompleted;

        public event GrabaRecogidaCompletedEventHandler GrabaRecogidaCompleted;

        public event GrabaRecogida2CompletedEventHandler GrabaRecogida2Completed;

        public event GrabaRecogida3CompletedEventHandler GrabaRecogida3Completed;

        public event GrabaRecogida4CompletedEventHandler GrabaRecogida4Completed;

        public event GrabaRecogida5CompletedEventHandler GrabaRecogida5Completed;

        public event GrabaRecogida6CompletedEventHandler GrabaRecogida6Completed;

        public event GrabaRecogida7CompletedEventHandler GrabaRecogida7Completed;

        public event InfEnviosCompletedEventHandler InfEnviosCompleted;

        public event ConsEtiquetaEnvioCompletedEventHandler ConsEtiquetaEnvioCompleted;

        public event ConsEtiquetaEnvio2CompletedEventHandler ConsEtiquetaEnvio2Completed;

        public event ConsEtiquetaEnvio3CompletedEventHandler ConsEtiquetaEnvio3Completed;

        public event ConsEtiquetaEnvio4CompletedEventHandler ConsEtiquetaEnvio4Completed;

        public event GrabaPedidoCompletedEventHandler GrabaPedidoCompleted;

        public event ConsEnvEstadosUltimoCompletedEventHandler ConsEnvEstadosUltimoCompleted;

        public event ConsUltimoEstadoEnvioCompletedEventHandler ConsUltimoEstadoEnvioCompleted;

        public event ConsEnvIncidenciasCompletedEventHandler ConsEnvIncidenciasCompleted;

        public event ConsEnvEstadosFechaCompletedEventHandler ConsEnvEstadosFechaCompleted;

        public event ConsEnvIncidenciasFechaCompletedEventHandler ConsEnvIncidenciasFechaCompleted;

        public event GrabaEnvIncActuacionCompletedEventHandler GrabaEnvIncActuacionCompleted;

        public event ConsEnvTrazCompletedEventHandler ConsEnvTrazCompleted;

        public event ConsEnvTrazFecAgeCompletedEventHandler ConsEnvTrazFecAgeCompleted;

        public event DigitalizaEnviosCompletedEventHandler DigitalizaEnviosCompleted;

        public event InfEnviosRefCompletedEventHandler InfEnviosRefCompleted;

        public event ConsURLDocAgrupadosCompletedEventHandler ConsURLDocAgrupadosCompleted;

        public event GrabaEnvIncActuacionLibreCompletedEventHandler GrabaEnvIncActuacionLibreCompleted;

        public event GrabaRecIncActuacionLibreCompletedEventHandler GrabaRecIncActuacionLibreCompleted;

        public event ConsRecogidasRefCompletedEventHandler ConsRecogidasRefCompleted;

        public event ConsKilometrosCompletedEventHandler ConsKilometrosCompleted;

        public event ConsDetalleBultosCompletedEventHandler ConsDetalleBultosCompleted;

        public event ConsEtiquetaEnvioMasivaCompletedEventHandler ConsEtiquetaEnvioMasivaCompleted;

        public event ConsUltimoEnvEstadosFechaCompletedEventHandler ConsUltimoEnvEstadosFechaCompleted;

        public event ConsAgeCanalizaCompletedEventHandler ConsAgeCanalizaCompleted;

        public event ValidaEnvioCompletedEventHandler ValidaEnvioCompleted;

        public event ConsURLDocAgrupadosRecCompletedEventHandler ConsURLDocAgrupadosRecCompleted;

        public event DigitalizaEnviosAcuseCompletedEventHandler DigitalizaEnviosAcuseCompleted;

        public event BorraEnvioCompletedEventHandler BorraEnvioCompleted;

        public event ConsEstadoEnvioMasivoCompletedEventHandler ConsEstadoEnvioMasivoCompleted;

        public event BorraEnvioMasivoCompletedEventHandler BorraEnvioMasivoCompleted;

        public event GrabaEnvioMasivoCompletedEventHandler GrabaEnvioMasivoCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvio", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEnvioResponse", RequestElementName = "WebServService___ConsEnvio", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvio")]
        public string ConsEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran)
        {
            object[] results = this.Invoke("ConsEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }

        public void ConsEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran)
        {
            this.ConsEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }

        public void ConsEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState)
        {
            if ((this.ConsEnvioOperationCompleted == null))
            {
                this.ConsEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvioOperationCompleted);
            }
            this.InvokeAsync("ConsEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvioOperationCompleted, userState);
        }

        private void OnConsEnvioOperationCompleted(object arg)
        {
            if ((this.ConsEnvioCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvioCompleted(this, new ConsEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstados", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEnvEstadosResponse", RequestElementName = "WebServService___ConsEnvEstados", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstados")]
        public string ConsEnvEstados(string strCodAgeCargo, string strCodAgeOri, string strAlbaran)
        {
            object[] results = this.Invoke("ConsEnvEstados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran});
            return ((string)(results[0]));
        }

        public void ConsEnvEstadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran)
        {
            this.ConsEnvEstadosAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, null);
        }

        public void ConsEnvEstadosAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, object userState)
        {
            if ((this.ConsEnvEstadosOperationCompleted == null))
            {
                this.ConsEnvEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstados", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran}, this.ConsEnvEstadosOperationCompleted, userState);
        }

        private void OnConsEnvEstadosOperationCompleted(object arg)
        {
            if ((this.ConsEnvEstadosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstadosCompleted(this, new ConsEnvEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEnvEstadosRef", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEnvEstadosRefResponse", RequestElementName = "WebServService___ConsEnvEstadosRef", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEnvEstadosRef")]
        public string ConsEnvEstadosRef(string strRef)
        {
            object[] results = this.Invoke("ConsEnvEstadosRef", new object[] {
                        strRef});
            return ((string)(results[0]));
        }

        public void ConsEnvEstadosRefAsync(string strRef)
        {
            this.ConsEnvEstadosRefAsync(strRef, null);
        }

        public void ConsEnvEstadosRefAsync(string strRef, object userState)
        {
            if ((this.ConsEnvEstadosRefOperationCompleted == null))
            {
                this.ConsEnvEstadosRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEnvEstadosRefOperationCompleted);
            }
            this.InvokeAsync("ConsEnvEstadosRef", new object[] {
                        strRef}, this.ConsEnvEstadosRefOperationCompleted, userState);
        }

        private void OnConsEnvEstadosRefOperationCompleted(object arg)
        {
            if ((this.ConsEnvEstadosRefCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsEnvEstadosRefCompleted(this, new ConsEnvEstadosRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRecogida", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsRecogidaResponse", RequestElementName = "WebServService___ConsRecogida", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecogida")]
        public string ConsRecogida(string strCod)
        {
            object[] results = this.Invoke("ConsRecogida", new object[] {
                        strCod});
            return ((string)(results[0]));
        }

        public void ConsRecogidaAsync(string strCod)
        {
            this.ConsRecogidaAsync(strCod, null);
        }

        public void ConsRecogidaAsync(string strCod, object userState)
        {
            if ((this.ConsRecogidaOperationCompleted == null))
            {
                this.ConsRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecogidaOperationCompleted);
            }
            this.InvokeAsync("ConsRecogida", new object[] {
                        strCod}, this.ConsRecogidaOperationCompleted, userState);
        }

        private void OnConsRecogidaOperationCompleted(object arg)
        {
            if ((this.ConsRecogidaCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecogidaCompleted(this, new ConsRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsRecEstados", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsRecEstadosResponse", RequestElementName = "WebServService___ConsRecEstados", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstados")]
        public string ConsRecEstados(string strCodRec)
        {
            object[] results = this.Invoke("ConsRecEstados", new object[] {
                        strCodRec});
            return ((string)(results[0]));
        }

        public void ConsRecEstadosAsync(string strCodRec)
        {
            this.ConsRecEstadosAsync(strCodRec, null);
        }

        public void ConsRecEstadosAsync(string strCodRec, object userState)
        {
            if ((this.ConsRecEstadosOperationCompleted == null))
            {
                this.ConsRecEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstadosOperationCompleted);
            }
            this.InvokeAsync("ConsRecEstados", new object[] {
                        strCodRec}, this.ConsRecEstadosOperationCompleted, userState);
        }

        private void OnConsRecEstadosOperationCompleted(object arg)
        {
            if ((this.ConsRecEstadosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsRecEstadosCompleted(this, new ConsRecEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaEnvioResponse", RequestElementName = "WebServService___GrabaEnvio", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio(

                    string strCodAgeCargo,
                    string strCodAgeOri,
                    string strAlbaran,
                    System.DateTime dtFecha,
                    string strCodAgeDes,
                    string strCodTipoServ,
                    string strCodCli,
                    string strCodCliDep,
                    string strNomOri,
                    string strTipoViaOri,
                    string strDirOri,
                    string strNumOri,
                    string strPisoOri,
                    string strPobOri,
                    string strCPOri,
                    string strCodProOri,
                    string strTlfOri,
                    string strNomDes,
                    string strTipoViaDes,
                    string strDirDes,
                    string strNumDes,
                    string strPisoDes,
                    string strPobDes,
                    string strCPDes,
                    string strCodProDes,
                    string strTlfDes,
                    int intDoc,
                    int intPaq,
                    double dPesoOri,
                    double dAltoOri,
                    double dAnchoOri,
                    double dLargoOri,
                    double dPesoVolpes,
                    double dAltoVolpes,
                    double dAnchoVolpes,
                    double dLargoVolpes,
                    double dPesoVolVolpes,
                    double dReembolso,
                    double dReembolsoAnterior,
                    double dValor,
                    double dAnticipo,
                    double dAnticipoAnterior,
                    double dCobCli,
                    double dCobCliAnterior,
                    double dPorteDebAnterior,
                    string strObs,
                    System.DateTime dtFecEntr,
                    bool boSabado,
                    bool boRetorno,
                    bool boGestOri,
                    bool boGestDes,
                    bool boAnulado,
                    bool boAcuse,
                    bool boTecleDes,
                    string strCodRep,
                    string strRef,
                    string strAsociadoRet,
                    string strTipoAsoc,
                    string strCodSalRuta,
                    double dBaseImp,
                    double dImpuesto,
                    bool boValidado,
                    bool boCliente,
                    bool boPorteDebCli,
                    bool boInsert,
                    string strTipoEnvOld,
                    string strPersContacto,
                    bool boDesSMS,
                    string strDesMoviles,
            out double dPesoVolOriOut,
            out double dPesoVolpesOut,
            out double dAltoVolpesOut,
            out double dAnchoVolpesOut,
            out double dLargoVolpesOut,
            out double dPesoVolVolpesOut,
            out System.DateTime dtFecEntrOut,
            out string strTipoEnvOut,
            out System.DateTime dtFecHoraAltaOut,
            out double dKmsManOut,
            out bool boTecleDesOut,
            out string strCodAgeDesOut,
            out string strCodProDesOut,
            out double dPorteDebOut,
            out string strGuidOut)
        {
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
                        dPesoVolVolpes,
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
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            strGuidOut = ((string)(results[15]));
            return ((string)(results[0]));
        }

        public void GrabaEnvioAsync(
                    string strCodAgeCargo,
                    string strCodAgeOri,
                    string strAlbaran,
                    System.DateTime dtFecha,
                    string strCodAgeDes,
                    string strCodTipoServ,
                    string strCodCli,
                    string strCodCliDep,
                    string strNomOri,
                    string strTipoViaOri,
                    string strDirOri,
                    string strNumOri,
                    string strPisoOri,
                    string strPobOri,
                    string strCPOri,
                    string strCodProOri,
                    string strTlfOri,
                    string strNomDes,
                    string strTipoViaDes,
                    string strDirDes,
                    string strNumDes,
                    string strPisoDes,
                    string strPobDes,
                    string strCPDes,
                    string strCodProDes,
                    string strTlfDes,
                    int intDoc,
                    int intPaq,
                    double dPesoOri,
                    double dAltoOri,
                    double dAnchoOri,
                    double dLargoOri,
                    double dPesoVolpes,
                    double dAltoVolpes,
                    double dAnchoVolpes,
                    double dLargoVolpes,
                    double dPesoVolVolpes,
                    double dReembolso,
                    double dReembolsoAnterior,
                    double dValor,
                    double dAnticipo,
                    double dAnticipoAnterior,
                    double dCobCli,
                    double dCobCliAnterior,
                    double dPorteDebAnterior,
                    string strObs,
                    System.DateTime dtFecEntr,
                    bool boSabado,
                    bool boRetorno,
                    bool boGestOri,
                    bool boGestDes,
                    bool boAnulado,
                    bool boAcuse,
                    bool boTecleDes,
                    string strCodRep,
                    string strRef,
                    string strAsociadoRet,
                    string strTipoAsoc,
                    string strCodSalRuta,
                    double dBaseImp,
                    double dImpuesto,
                    bool boValidado,
                    bool boCliente,
                    bool boPorteDebCli,
                    bool boInsert,
                    string strTipoEnvOld,
                    string strPersContacto,
                    bool boDesSMS,
                    string strDesMoviles)
        {
            this.GrabaEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dPesoVolpes, dAltoVolpes, dAnchoVolpes, dLargoVolpes, dPesoVolVolpes, dReembolso, dReembolsoAnterior, dValor, dAnticipo, dAnticipoAnterior, dCobCli, dCobCliAnterior, dPorteDebAnterior, strObs, dtFecEntr, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, boTecleDes, strCodRep, strRef, strAsociadoRet, strTipoAsoc, strCodSalRuta, dBaseImp, dImpuesto, boValidado, boCliente, boPorteDebCli, boInsert, strTipoEnvOld, strPersContacto, boDesSMS, strDesMoviles, null);
        }
    }
}
