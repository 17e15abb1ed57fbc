namespace Beltatra.FACT.Plataformas.WS_Dynamic {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RetGetInfoEnvio {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        private string nExpedicionField;
        
        private string referenciaClienteField;
        
        private string fechaEnvioField;
        
        private string fechaEntregaField;
        
        private string codClienteField;
        
        private string nombreClienteField;
        
        private string direcciónRemitenteField;
        
        private string cPostalRemitenteField;
        
        private string poblacionRemitenteField;
        
        private string telefonoRemitenteField;
        
        private string telefonoRemitente2Field;
        
        private string paisOrigenField;
        
        private string bultosField;
        
        private string destinatarioField;
        
        private string direccionDestinoField;
        
        private string cPostalDestinoField;
        
        private string poblacionDestinoField;
        
        private string telefonoDestinoField;
        
        private string telefonoDestino2Field;
        
        private string dNIDestinatarioField;
        
        private string paisDestinoField;
        
        private string emailDestinoField;
        
        private string observacionesEnvioField;
        
        private string retornoRequeridoField;
        
        private string indSabadoField;
        
        private string tipoServicioEntregaField;
        
        private string podEnvioField;
        
        private string impReembolsoField;
        
        private string comisionImpReemolsoField;
        
        private string impDebidoField;
        
        private string seguroPortesDebidosField;
        
        private string iVAField;
        
        private string pesoField;
        
        private string pesoVolumenField;
        
        private string volumenField;
        
        private string documentarExpedicionField;
        
        private string grandeSuperficieField;
        
        private string punto0Field;
        
        private string kmField;
        
        private string nRecogidaField;
        
        private ServicioAdicional[] serviciosAdicionalesField;
        
        public RetGetInfoEnvio() {
        }
        
        public string CodigoRetorno {
            get {
                return this.codigoRetornoField;
            }
            set {
                this.codigoRetornoField = value;
            }
        }
        
        public string MensajeRetorno {
            get {
                return this.mensajeRetornoField;
            }
            set {
                this.mensajeRetornoField = value;
            }
        }
        
        public string nExpedicion {
            get {
                return this.nExpedicionField;
            }
            set {
                this.nExpedicionField = value;
            }
        }
        
        public string ReferenciaCliente {
            get {
                return this.referenciaClienteField;
            }
            set {
                this.referenciaClienteField = value;
            }
        }
        
        public string FechaEnvio {
            get {
                return this.fechaEnvioField;
            }
            set {
                this.fechaEnvioField = value;
            }
        }
        
        public string FechaEntrega {
            get {
                return this.fechaEntregaField;
            }
            set {
                this.fechaEntregaField = value;
            }
        }
        
        public string CodCliente {
            get {
                return this.codClienteField;
            }
            set {
                this.codClienteField = value;
            }
        }
        
        public string NombreCliente {
            get {
                return this.nombreClienteField;
            }
            set {
                this.nombreClienteField = value;
            }
        }
        
        public string DirecciónRemitente {
            get {
                return this.direcciónRemitenteField;
            }
            set {
                this.direcciónRemitenteField = value;
            }
        }
        
        public string CPostalRemitente {
            get {
                return this.cPostalRemitenteField;
            }
            set {
                this.cPostalRemitenteField = value;
            }
        }
        
        public string PoblacionRemitente {
            get {
                return this.poblacionRemitenteField;
            }
            set {
                this.poblacionRemitenteField = value;
            }
        }
        
        public string TelefonoRemitente {
            get {
                return this.telefonoRemitenteField;
            }
            set {
                this.telefonoRemitenteField = value;
            }
        }
        
        public string TelefonoRemitente2 {
            get {
                return this.telefonoRemitente2Field;
            }
            set {
                this.telefonoRemitente2Field = value;
            }
        }
        
        public string PaisOrigen {
            get {
                return this.paisOrigenField;
            }
            set {
                this.paisOrigenField = value;
            }
        }
        
        public string Bultos {
            get {
                return this.bultosField;
            }
            set {
                this.bultosField = value;
            }
        }
        
        public string Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        
        public string DireccionDestino {
            get {
                return this.direccionDestinoField;
            }
            set {
                this.direccionDestinoField = value;
            }
        }
        
        public string CPostalDestino {
            get {
                return this.cPostalDestinoField;
            }
            set {
                this.cPostalDestinoField = value;
            }
        }
        
        public string PoblacionDestino {
            get {
                return this.poblacionDestinoField;
            }
            set {
                this.poblacionDestinoField = value;
            }
        }
        
        public string TelefonoDestino {
            get {
                return this.telefonoDestinoField;
            }
            set {
                this.telefonoDestinoField = value;
            }
        }
        
        public string TelefonoDestino2 {
            get {
                return this.telefonoDestino2Field;
            }
            set {
                this.telefonoDestino2Field = value;
            }
        }
        
        public string DNIDestinatario {
            get {
                return this.dNIDestinatarioField;
            }
            set {
                this.dNIDestinatarioField = value;
            }
        }
        
        public string PaisDestino {
            get {
                return this.paisDestinoField;
            }
            set {
                this.paisDestinoField = value;
            }
        }
        
        public string EmailDestino {
            get {
                return this.emailDestinoField;
            }
            set {
                this.emailDestinoField = value;
            }
        }
        
        public string ObservacionesEnvio {
            get {
                return this.observacionesEnvioField;
            }
            set {
                this.observacionesEnvioField = value;
            }
        }
        
        public string RetornoRequerido {
            get {
                return this.retornoRequeridoField;
            }
            set {
                this.retornoRequeridoField = value;
            }
        }
        
        public string IndSabado {
            get {
                return this.indSabadoField;
            }
            set {
                this.indSabadoField = value;
            }
        }
        
        public string TipoServicioEntrega {
            get {
                return this.tipoServicioEntregaField;
            }
            set {
                this.tipoServicioEntregaField = value;
            }
        }
        
        public string PodEnvio {
            get {
                return this.podEnvioField;
            }
            set {
                this.podEnvioField = value;
            }
        }
        
        public string ImpReembolso {
            get {
                return this.impReembolsoField;
            }
            set {
                this.impReembolsoField = value;
            }
        }
        
        public string ComisionImpReemolso {
            get {
                return this.comisionImpReemolsoField;
            }
            set {
                this.comisionImpReemolsoField = value;
            }
        }
        
        public string ImpDebido {
            get {
                return this.impDebidoField;
            }
            set {
                this.impDebidoField = value;
            }
        }
        
        public string seguroPortesDebidos {
            get {
                return this.seguroPortesDebidosField;
            }
            set {
                this.seguroPortesDebidosField = value;
            }
        }
        
        public string IVA {
            get {
                return this.iVAField;
            }
            set {
                this.iVAField = value;
            }
        }
        
        public string Peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
            }
        }
        
        public string PesoVolumen {
            get {
                return this.pesoVolumenField;
            }
            set {
                this.pesoVolumenField = value;
            }
        }
        
        public string Volumen {
            get {
                return this.volumenField;
            }
            set {
                this.volumenField = value;
            }
        }
        
        public string DocumentarExpedicion {
            get {
                return this.documentarExpedicionField;
            }
            set {
                this.documentarExpedicionField = value;
            }
        }
        
        public string GrandeSuperficie {
            get {
                return this.grandeSuperficieField;
            }
            set {
                this.grandeSuperficieField = value;
            }
        }
        
        public string Punto0 {
            get {
                return this.punto0Field;
            }
            set {
                this.punto0Field = value;
            }
        }
        
        public string Km {
            get {
                return this.kmField;
            }
            set {
                this.kmField = value;
            }
        }
        
        public string NRecogida {
            get {
                return this.nRecogidaField;
            }
            set {
                this.nRecogidaField = value;
            }
        }
        
        public ServicioAdicional[] ServiciosAdicionales {
            get {
                return this.serviciosAdicionalesField;
            }
            set {
                this.serviciosAdicionalesField = value;
            }
        }
    }
}
