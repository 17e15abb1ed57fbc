namespace Beltatra.FACT.Plataformas.WS_Dynamic {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RetGetInfoRecogida {
        
        private string codigoRetornoField;
        
        private string mensajeRetornoField;
        
        private string nRecogidaField;
        
        private string referenciaClienteField;
        
        private string fechaRecogidaField;
        
        private string codClienteField;
        
        private string recogidaEnField;
        
        private string direcciónRecogidaField;
        
        private string cPostalRecogidaField;
        
        private string poblacionRecogidaField;
        
        private string paisRemitenteField;
        
        private string telefonoRecogidaField;
        
        private string telefonoRecogida2Field;
        
        private string observacionesHorarioField;
        
        private string horaMinimaField;
        
        private string horaMaximaField;
        
        private string horaMinimaTardeField;
        
        private string horaMaximaTardeField;
        
        private string observacionesRecogidaField;
        
        private string contactoRecogidaField;
        
        private string recogerDeParteField;
        
        private string emailRecogidaField;
        
        private string bultosRecogidaField;
        
        private string kilosField;
        
        private string destinatarioField;
        
        private string direcciónDestinoField;
        
        private string cPostalDestinoField;
        
        private string poblacionDestinoField;
        
        private string paisDestinatarioField;
        
        private string telefonoDestinoField;
        
        private string telefonoDestino2Field;
        
        private string contactoDestinoField;
        
        private string observacionesDestinoField;
        
        private string emailDestinatarioField;
        
        private string indSabadoField;
        
        private string descripcionServicioField;
        
        private string impReembolsoField;
        
        private string impDebidoField;
        
        private string nPedidoRecogidaField;
        
        private string remiteClienteField;
        
        public RetGetInfoRecogida() {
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
        
        public string nRecogida {
            get {
                return this.nRecogidaField;
            }
            set {
                this.nRecogidaField = value;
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
        
        public string FechaRecogida {
            get {
                return this.fechaRecogidaField;
            }
            set {
                this.fechaRecogidaField = value;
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
        
        public string RecogidaEn {
            get {
                return this.recogidaEnField;
            }
            set {
                this.recogidaEnField = value;
            }
        }
        
        public string DirecciónRecogida {
            get {
                return this.direcciónRecogidaField;
            }
            set {
                this.direcciónRecogidaField = value;
            }
        }
        
        public string CPostalRecogida {
            get {
                return this.cPostalRecogidaField;
            }
            set {
                this.cPostalRecogidaField = value;
            }
        }
        
        public string PoblacionRecogida {
            get {
                return this.poblacionRecogidaField;
            }
            set {
                this.poblacionRecogidaField = value;
            }
        }
        
        public string paisRemitente {
            get {
                return this.paisRemitenteField;
            }
            set {
                this.paisRemitenteField = value;
            }
        }
        
        public string TelefonoRecogida {
            get {
                return this.telefonoRecogidaField;
            }
            set {
                this.telefonoRecogidaField = value;
            }
        }
        
        public string TelefonoRecogida2 {
            get {
                return this.telefonoRecogida2Field;
            }
            set {
                this.telefonoRecogida2Field = value;
            }
        }
        
        public string ObservacionesHorario {
            get {
                return this.observacionesHorarioField;
            }
            set {
                this.observacionesHorarioField = value;
            }
        }
        
        public string horaMinima {
            get {
                return this.horaMinimaField;
            }
            set {
                this.horaMinimaField = value;
            }
        }
        
        public string horaMaxima {
            get {
                return this.horaMaximaField;
            }
            set {
                this.horaMaximaField = value;
            }
        }
        
        public string horaMinimaTarde {
            get {
                return this.horaMinimaTardeField;
            }
            set {
                this.horaMinimaTardeField = value;
            }
        }
        
        public string horaMaximaTarde {
            get {
                return this.horaMaximaTardeField;
            }
            set {
                this.horaMaximaTardeField = value;
            }
        }
        
        public string ObservacionesRecogida {
            get {
                return this.observacionesRecogidaField;
            }
            set {
                this.observacionesRecogidaField = value;
            }
        }
        
        public string ContactoRecogida {
            get {
                return this.contactoRecogidaField;
            }
            set {
                this.contactoRecogidaField = value;
            }
        }
        
        public string RecogerDeParte {
            get {
                return this.recogerDeParteField;
            }
            set {
                this.recogerDeParteField = value;
            }
        }
        
        public string emailRecogida {
            get {
                return this.emailRecogidaField;
            }
            set {
                this.emailRecogidaField = value;
            }
        }
        
        public string BultosRecogida {
            get {
                return this.bultosRecogidaField;
            }
            set {
                this.bultosRecogidaField = value;
            }
        }
        
        public string Kilos {
            get {
                return this.kilosField;
            }
            set {
                this.kilosField = value;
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
        
        public string DirecciónDestino {
            get {
                return this.direcciónDestinoField;
            }
            set {
                this.direcciónDestinoField = value;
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
        
        public string paisDestinatario {
            get {
                return this.paisDestinatarioField;
            }
            set {
                this.paisDestinatarioField = value;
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
        
        public string ContactoDestino {
            get {
                return this.contactoDestinoField;
            }
            set {
                this.contactoDestinoField = value;
            }
        }
        
        public string ObservacionesDestino {
            get {
                return this.observacionesDestinoField;
            }
            set {
                this.observacionesDestinoField = value;
            }
        }
        
        public string emailDestinatario {
            get {
                return this.emailDestinatarioField;
            }
            set {
                this.emailDestinatarioField = value;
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
        
        public string DescripcionServicio {
            get {
                return this.descripcionServicioField;
            }
            set {
                this.descripcionServicioField = value;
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
        
        public string ImpDebido {
            get {
                return this.impDebidoField;
            }
            set {
                this.impDebidoField = value;
            }
        }
        
        public string NPedidoRecogida {
            get {
                return this.nPedidoRecogidaField;
            }
            set {
                this.nPedidoRecogidaField = value;
            }
        }
        
        public string RemiteCliente {
            get {
                return this.remiteClienteField;
            }
            set {
                this.remiteClienteField = value;
            }
        }
    }
}
