#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_Dynamic {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetGetEstadoEnvio {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        private string nExpedicionField;
        
        private HistorialEstado[] historialEstadosField;
        
        public RetGetEstadoEnvio() {
        }
        
        /// <remarks/>
        public string CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeRetorno {
            get {
                return this.mensajeRetornoField;
            }
            set {
                this.mensajeRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string NExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
        
        /// <remarks/>
        public HistorialEstado[] HistorialEstados {
            get {
                return this.historialEstadosField;
            }
            set {
                this.historialEstadosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HistorialEstado {
        
        private string fechaHistEstadoField;
        
        private string codigoEstadoField;
        
        private string descripcionEstadoField;
        
        private string idIncidenciaField;
        
        private string codigoIncidenciaField;
        
        private string descripcionIncidenciaField;
        
        private string observacionesEstadoField;
        
        public HistorialEstado() {
        }
        
        /// <remarks/>
        public string FechaHistEstado {
            get {
                return this.fechaHistEstadoField;
            }
            set {
                this.fechaHistEstadoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoEstado {
            get {
                return this.codigoEstadoField;
            }
            set {
                this.codigoEstadoField = value;
            }
        }
        
        /// <remarks/>
        public string DescripcionEstado {
            get {
                return this.descripcionEstadoField;
            }
            set {
                this.descripcionEstadoField = value;
            }
        }
        
        /// <remarks/>
        public string idIncidencia {
            get {
                return this.idIncidenciaField;
            }
            set {
                this.idIncidenciaField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoIncidencia {
            get {
                return this.codigoIncidenciaField;
            }
            set {
                this.codigoIncidenciaField = value;
            }
        }
        
        /// <remarks/>
        public string DescripcionIncidencia {
            get {
                return this.descripcionIncidenciaField;
            }
            set {
                this.descripcionIncidenciaField = value;
            }
        }
        
        /// <remarks/>
        public string ObservacionesEstado {
            get {
                return this.observacionesEstadoField;
            }
            set {
                this.observacionesEstadoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetPutModEnvio {
        
        private string codigoErrorField;
        
        private string mensajeErrorField;
        
        private string nExpedicionField;
        
        public RetPutModEnvio() {
        }
        
        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeError {
            get {
                return this.mensajeErrorField;
            }
            set {
                this.mensajeErrorField = value;
            }
        }
        
        /// <remarks/>
        public string nExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetLoginTest {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        public RetLoginTest() {
        }
        
        /// <remarks/>
        public string CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeRetorno {
            get {
                return this.mensajeRetornoField;
            }
            set {
                this.mensajeRetornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetGetEtiquetaZPL {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        private string nExpedicionField;
        
        private string cadenaZPLField;
        
        public RetGetEtiquetaZPL() {
        }
        
        /// <remarks/>
        public string CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeRetorno {
            get {
                return this.mensajeRetornoField;
            }
            set {
                this.mensajeRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string NExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
        
        /// <remarks/>
        public string CadenaZPL {
            get {
                return this.cadenaZPLField;
            }
            set {
                this.cadenaZPLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BmpBulto {
        
        private string bultoField;
        
        private string documentoField;
        
        public BmpBulto() {
        }
        
        /// <remarks/>
        public string Bulto {
            get {
                return this.bultoField;
            }
            set {
                this.bultoField = value;
            }
        }
        
        /// <remarks/>
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetGetEtiquetaBMP {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        private string nExpedicionField;
        
        private BmpBulto[] bmpBultosField;
        
        public RetGetEtiquetaBMP() {
        }
        
        /// <remarks/>
        public string CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeRetorno {
            get {
                return this.mensajeRetornoField;
            }
            set {
                this.mensajeRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string NExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
        
        /// <remarks/>
        public BmpBulto[] BmpBultos {
            get {
                return this.bmpBultosField;
            }
            set {
                this.bmpBultosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetGetEtiquetaXML {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        private string nExpedicionField;
        
        private string referenciaClienteField;
        
        private string tipoEtiquetaField;
        
        private string tipoRutaField;
        
        private string canalizacionField;
        
        private string variosField;
        
        private string fechaEnvioField;
        
        private string remitenteField;
        
        private string poblacionRemitenteField;
        
        private string destinatarioField;
        
        private string direccionDestinoField;
        
        private string poblacionDestinoField;
        
        private string paisDestinoField;
        
        private string tipoServicioEntregaField;
        
        private string indSabadoField;
        
        private string retornoRequeridoField;
        
        private string retornoDocumentacionField;
        
        private string agenciaRepartoField;
        
        private string pesoField;
        
        private string bultosField;
        
        private string observacionesEnvioField;
        
        private string impReembolsoField;
        
        private string comisionImpReemolsoField;
        
        private string impDebidoField;
        
        private string seguroPortesDebidosField;
        
        private string impSeguroField;
        
        private string impIVAField;
        
        private string impTotalField;
        
        private string zonaRepartoField;
        
        private string rangoDynTipoIIField;
        
        private string albaranTipoIIField;
        
        private string codDelgOrigenTipoIIField;
        
        private string codDelgDestinoTipoIIField;
        
        private string codServicioTipoIIField;
        
        public RetGetEtiquetaXML() {
        }
        
        /// <remarks/>
        public string CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeRetorno {
            get {
                return this.mensajeRetornoField;
            }
            set {
                this.mensajeRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string NExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenciaCliente {
            get {
                return this.referenciaClienteField;
            }
            set {
                this.referenciaClienteField = value;
            }
        }
        
        /// <remarks/>
        public string TipoEtiqueta {
            get {
                return this.tipoEtiquetaField;
            }
            set {
                this.tipoEtiquetaField = value;
            }
        }

        /// <remarks/>
        public string TipoRuta {
            get {
                return this.tipoRutaField;
            }
            set {
                this.tipoRutaField = value;
            }
        }
        
        /// <remarks/>
        public string Canalizacion {
            get {
                return this.canalizacionField;
            }
            set {
                this.canalizacionField = value;
            }
        }
        
        /// <remarks/>
        public string Varios {
            get {
                return this.variosField;
            }
            set {
                this.variosField = value;
            }
        }
        
        /// <remarks/>
        public string FechaEnvio {
            get {
                return this.fechaEnvioField;
            }
            set {
                this.fechaEnvioField = value;
            }
        }
        
        /// <remarks/>
        public string Remitente {
            get {
                return this.remitenteField;
            }
            set {
                this.remitenteField = value;
            }
        }
        
        /// <remarks/>
        public string PoblacionRemitente {
            get {
                return this.poblacionRemitenteField;
            }
            set {
                this.poblacionRemitenteField = value;
            }
        }
        
        /// <remarks/>
        public string Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        
        /// <remarks/>
        public string DireccionDestino {
            get {
                return this.direccionDestinoField;
            }
            set {
                this.direccionDestinoField = value;
            }
        }
        
        /// <remarks/>
        public string PoblacionDestino {
            get {
                return this.poblacionDestinoField;
            }
            set {
                this.poblacionDestinoField = value;
            }
        }
        
        /// <remarks/>
        public string PaisDestino {
            get {
                return this.paisDestinoField;
            }
            set {
                this.paisDestinoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoServicioEntrega {
            get {
                return this.tipoServicioEntregaField;
            }
            set {
                this.tipoServicioEntregaField = value;
            }
        }
        
        /// <remarks/>
        public string IndSabado {
            get {
                return this.indSabadoField;
            }
            set {
                this.indSabadoField = value;
            }
        }
        
        /// <remarks/>
        public string RetornoRequerido {
            get {
                return this.retornoRequeridoField;
            }
            set {
                this.retornoRequeridoField = value;
            }
        }
        
        /// <remarks/>
        public string RetornoDocumentacion {
            get {
                return this.retornoDocumentacionField;
            }
            set {
                this.retornoDocumentacionField = value;
            }
        }
        
        /// <remarks/>
        public string AgenciaReparto {
            get {
                return this.agenciaRepartoField;
            }
            set {
                this.agenciaRepartoField = value;
            }
        }
        
        /// <remarks/>
        public string Peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
            }
        }
        
        /// <remarks/>
        public string Bultos {
            get {
                return this.bultosField;
            }
            set {
                this.bultosField = value;
            }
        }
        
        /// <remarks/>
        public string ObservacionesEnvio {
            get {
                return this.observacionesEnvioField;
            }
            set {
                this.observacionesEnvioField = value;
            }
        }
        
        /// <remarks/>
        public string ImpReembolso {
            get {
                return this.impReembolsoField;
            }
            set {
                this.impReembolsoField = value;
            }
        }
        
        /// <remarks/>
        public string ComisionImpReemolso {
            get {
                return this.comisionImpReemolsoField;
            }
            set {
                this.comisionImpReemolsoField = value;
            }
        }
        
        /// <remarks/>
        public string ImpDebido {
            get {
                return this.impDebidoField;
            }
            set {
                this.impDebidoField = value;
            }
        }
        
        /// <remarks/>
        public string seguroPortesDebidos {
            get {
                return this.seguroPortesDebidosField;
            }
            set {
                this.seguroPortesDebidosField = value;
            }
        }
        
        /// <remarks/>
        public string ImpSeguro {
            get {
                return this.impSeguroField;
            }
            set {
                this.impSeguroField = value;
            }
        }
        
        /// <remarks/>
        public string ImpIVA {
            get {
                return this.impIVAField;
            }
            set {
                this.impIVAField = value;
            }
        }
        
        /// <remarks/>
        public string ImpTotal {
            get {
                return this.impTotalField;
            }
            set {
                this.impTotalField = value;
            }
        }
        
        /// <remarks/>
        public string ZonaReparto {
            get {
                return this.zonaRepartoField;
            }
            set {
                this.zonaRepartoField = value;
            }
        }
        
        /// <remarks/>
        public string RangoDynTipoII {
            get {
                return this.rangoDynTipoIIField;
            }
            set {
                this.rangoDynTipoIIField = value;
            }
        }
        
        /// <remarks/>
        public string AlbaranTipoII {
            get {
                return this.albaranTipoIIField;
            }
            set {
                this.albaranTipoIIField = value;
            }
        }
        
        /// <remarks/>
        public string codDelgOrigenTipoII {
            get {
                return this.codDelgOrigenTipoIIField;
            }
            set {
                this.codDelgOrigenTipoIIField = value;
            }
        }
        
        /// <remarks/>
        public string codDelgDestinoTipoII {
            get {
                return this.codDelgDestinoTipoIIField;
            }
            set {
                this.codDelgDestinoTipoIIField = value;
            }
        }
        
        /// <remarks/>
        public string codServicioTipoII {
            get {
                return this.codServicioTipoIIField;
            }
            set {
                this.codServicioTipoIIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetGetEtiqueta {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        private string nExpedicionField;
        
        private string documentoField;
        
        public RetGetEtiqueta() {
        }
        
        /// <remarks/>
        public string CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeRetorno {
            get {
                return this.mensajeRetornoField;
            }
            set {
                this.mensajeRetornoField = value;
            }
        }
        
        /// <remarks/>
        public string NExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
        
        /// <remarks/>
        public string Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RetPutEnvio {
        
        private string codigoErrorField;
        
        private string mensajeErrorField;
        
        private string nExpedicionField;
        
        public RetPutEnvio() {
        }
        
        /// <remarks/>
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeError {
            get {
                return this.mensajeErrorField;
            }
            set {
                this.mensajeErrorField = value;
            }
        }
        
        /// <remarks/>
        public string nExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ServicioAdicional {
        
        private string idServicioField;
        
        private string servicioField;
        
        private string descripcionServicioField;
        
        public ServicioAdicional() {
        }
        
        /// <remarks/>
        public string IdServicio {
            get {
                return this.idServicioField;
            }
            set {
                this.idServicioField = value;
            }
        }
        
        /// <remarks/>
        public string Servicio {
            get {
                return this.servicioField;
            }
            set {
                this.servicioField = value;
            }
        }
        
        /// <remarks/>
        public string DescripcionServicio {
            get {
                return this.descripcionServicioField;
            }
            set {
                this.descripcionServicioField = value;
            }
        }
    }
}

#pragma warning restore 1591
