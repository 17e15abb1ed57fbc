namespace Beltatra.FACT.Plataformas.TipsaWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio10CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio10CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio11CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio11CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
        
        /// <remarks/>
        public string strCargosAduanerosOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[20]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFechaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[21]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio12CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio12CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
        
        /// <remarks/>
        public string strCargosAduanerosOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[20]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFechaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[21]));
            }
        }
        
        /// <remarks/>
        public string strCodDirAgrupDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[22]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio13CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio13CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
        
        /// <remarks/>
        public string strCargosAduanerosOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[20]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFechaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[21]));
            }
        }
        
        /// <remarks/>
        public string strCodDirAgrupDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[22]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio14CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio14CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
        
        /// <remarks/>
        public string strCargosAduanerosOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[20]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFechaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[21]));
            }
        }
        
        /// <remarks/>
        public string strCodDirAgrupDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[22]));
            }
        }
        
        /// <remarks/>
        public int intBultosAnteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[23]));
            }
        }
        
        /// <remarks/>
        public int intBultosPosteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[24]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio15CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio15CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
        
        /// <remarks/>
        public string strCargosAduanerosOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[20]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFechaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[21]));
            }
        }
        
        /// <remarks/>
        public string strCodDirAgrupDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[22]));
            }
        }
        
        /// <remarks/>
        public int intBultosAnteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[23]));
            }
        }
        
        /// <remarks/>
        public int intBultosPosteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[24]));
            }
        }
        
        /// <remarks/>
        public string strContenidoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[25]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio16CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio16CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
        
        /// <remarks/>
        public string strCargosAduanerosOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[20]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFechaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[21]));
            }
        }
        
        /// <remarks/>
        public string strCodDirAgrupDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[22]));
            }
        }
        
        /// <remarks/>
        public int intBultosAnteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[23]));
            }
        }
        
        /// <remarks/>
        public int intBultosPosteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[24]));
            }
        }
        
        /// <remarks/>
        public string strContenidoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[25]));
            }
        }
        
        /// <remarks/>
        public string strCodPuntoRecOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[26]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrabaEnvio17CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GrabaEnvio17CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolOriOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public double dAltoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double dAnchoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public double dLargoVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double dPesoVolVolpesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecEntrOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string strTipoEnvOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFecHoraAltaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double dKmsManOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public bool boTecleDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[11]));
            }
        }
        
        /// <remarks/>
        public string strCodAgeDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[12]));
            }
        }
        
        /// <remarks/>
        public string strCodProDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[13]));
            }
        }
        
        /// <remarks/>
        public double dPorteDebOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[14]));
            }
        }
        
        /// <remarks/>
        public string strGuidOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[15]));
            }
        }
        
        /// <remarks/>
        public string strCodSalRutaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[16]));
            }
        }
        
        /// <remarks/>
        public string strCPDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[17]));
            }
        }
        
        /// <remarks/>
        public string strCodPaisOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[18]));
            }
        }
        
        /// <remarks/>
        public bool boEnvioAgrupadoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[19]));
            }
        }
        
        /// <remarks/>
        public string strCargosAduanerosOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[20]));
            }
        }
        
        /// <remarks/>
        public System.DateTime dtFechaOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[21]));
            }
        }
        
        /// <remarks/>
        public string strCodDirAgrupDesOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[22]));
            }
        }
        
        /// <remarks/>
        public int intBultosAnteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[23]));
            }
        }
        
        /// <remarks/>
        public int intBultosPosteriorOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[24]));
            }
        }
        
        /// <remarks/>
        public string strContenidoOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[25]));
            }
        }
        
        /// <remarks/>
        public string strCodPuntoRecOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[26]));
            }
        }
        
        /// <remarks/>
        public string strRefAgrupaFactOut {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[27]));
            }
        }
    }
}
