namespace Beltatra.FACT.Plataformas.WS_F2F {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.telmedor.com/", Name = "F2FRecogidaVO")]
    public class F2FRecogidaVO : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long recogidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expedicionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expedicionInternacionalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expedicionRecogidaField;

        private System.DateTime fechaRecogidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string agenciaCargoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clienteCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dptoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cecoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articuloCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clienteCodigBarraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clienteReferenciaField;
        
        private System.DateTime fechaEntregaField;
        
        private System.DateTime horaMaximaField;
        
        private System.DateTime horaMaxima2Field;
        
        private System.DateTime horaMinimaField;
        
        private System.DateTime horaMinima2Field;
        
        private bool gestionDestinoField;
        
        private bool gestionOrigenField;
        
        private decimal duaValorField;
        
        private decimal reembolsoComisionCargoDestinoField;
        
        private bool controlConField;
        
        private decimal altoField;
        
        private decimal anchoField;
        
        private decimal largoField;
        
        private decimal pesoField;
        
        private decimal anticipoField;

        private decimal reembolsoField;

        private int bultosField;

        private bool pODEscaneoRequeridoField;

        private bool pODconField;
        
        private decimal portesDebidosValorField;
        
        private decimal valorMercanciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string retornoCodigoBarraField;

        private bool retornoConField;

        private bool sabadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vehiculoNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vehiculoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string referenciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private F2FRecogidaDireccionVO origenField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private F2FRecogidaDireccionVO destinoField;
        
        private bool anuladoField;
        
        private System.DateTime anuladoFechaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usuarioCodigoField;
        
        private int rutaCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string estadoCentralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string estadoDetalleField;
        
        private System.DateTime estadoFechaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string canalizacionPrincipalField;
        
        private long reexpedicionAlbaranNumeroField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sociedadCodigoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sociedadNombreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clienteNombreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dptoNombreField;

        private bool identificacionEntregaRequeridaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codigoSeguimientoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articuloRutaField;

        public F2FRecogidaVO() {
        }
        
        [BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Recogida {
            get {
                return this.recogidaField;
            }
            set {
                if ((this.recogidaField.Equals(value) != true)) {
                    this.recogidaField = value;
                    this.RaisePropertyChanged("Recogida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Expedicion {
            get {
                return this.expedicionField;
            }
            set {
                if ((object.ReferenceEquals(this.expedicionField, value) != true)) {
                    this.expedicionField = value;
                    this.RaisePropertyChanged("Expedicion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ExpedicionInternacional {
            get {
                return this.expedicionInternacionalField;
            }
            set {
                if ((object.ReferenceEquals(this.expedicionInternacionalField, value) != true)) {
                    this.expedicionInternacionalField = value;
                    this.RaisePropertyChanged("ExpedicionInternacional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ExpedicionRecogida {
            get {
                return this.expedicionRecogidaField;
            }
            set {
                if ((object.ReferenceEquals(this.expedicionRecogidaField, value) != true)) {
                    this.expedicionRecogidaField = value;
                    this.RaisePropertyChanged("ExpedicionRecogida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, IsRequired=true)]
        public System.DateTime FechaRecogida {
            get {
                return this.fechaRecogidaField;
            }
            set {
                if ((this.fechaRecogidaField.Equals(value) != true)) {
                    this.fechaRecogidaField = value;
                    this.RaisePropertyChanged("FechaRecogida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AgenciaCargo {
            get {
                return this.agenciaCargoField;
            }
            set {
                if ((object.ReferenceEquals(this.agenciaCargoField, value) != true)) {
                    this.agenciaCargoField = value;
                    this.RaisePropertyChanged("AgenciaCargo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ClienteCodigo {
            get {
                return this.clienteCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.clienteCodigoField, value) != true)) {
                    this.clienteCodigoField = value;
                    this.RaisePropertyChanged("ClienteCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string DptoCodigo {
            get {
                return this.dptoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.dptoCodigoField, value) != true)) {
                    this.dptoCodigoField = value;
                    this.RaisePropertyChanged("DptoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string CecoCodigo {
            get {
                return this.cecoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.cecoCodigoField, value) != true)) {
                    this.cecoCodigoField = value;
                    this.RaisePropertyChanged("CecoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ArticuloCodigo {
            get {
                return this.articuloCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.articuloCodigoField, value) != true)) {
                    this.articuloCodigoField = value;
                    this.RaisePropertyChanged("ArticuloCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string ClienteCodigBarra {
            get {
                return this.clienteCodigBarraField;
            }
            set {
                if ((object.ReferenceEquals(this.clienteCodigBarraField, value) != true)) {
                    this.clienteCodigBarraField = value;
                    this.RaisePropertyChanged("ClienteCodigBarra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string ClienteReferencia {
            get {
                return this.clienteReferenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.clienteReferenciaField, value) != true)) {
                    this.clienteReferenciaField = value;
                    this.RaisePropertyChanged("ClienteReferencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12, IsRequired=true)]
        public System.DateTime FechaEntrega {
            get {
                return this.fechaEntregaField;
            }
            set {
                if ((this.fechaEntregaField.Equals(value) != true)) {
                    this.fechaEntregaField = value;
                    this.RaisePropertyChanged("FechaEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13, IsRequired=true)]
        public System.DateTime HoraMaxima {
            get {
                return this.horaMaximaField;
            }
            set {
                if ((this.horaMaximaField.Equals(value) != true)) {
                    this.horaMaximaField = value;
                    this.RaisePropertyChanged("HoraMaxima");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14, IsRequired=true)]
        public System.DateTime HoraMaxima2 {
            get {
                return this.horaMaxima2Field;
            }
            set {
                if ((this.horaMaxima2Field.Equals(value) != true)) {
                    this.horaMaxima2Field = value;
                    this.RaisePropertyChanged("HoraMaxima2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15, IsRequired=true)]
        public System.DateTime HoraMinima {
            get {
                return this.horaMinimaField;
            }
            set {
                if ((this.horaMinimaField.Equals(value) != true)) {
                    this.horaMinimaField = value;
                    this.RaisePropertyChanged("HoraMinima");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16, IsRequired=true)]
        public System.DateTime HoraMinima2 {
            get {
                return this.horaMinima2Field;
            }
            set {
                if ((this.horaMinima2Field.Equals(value) != true)) {
                    this.horaMinima2Field = value;
                    this.RaisePropertyChanged("HoraMinima2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17, IsRequired=true)]
        public bool GestionDestino {
            get {
                return this.gestionDestinoField;
            }
            set {
                if ((this.gestionDestinoField.Equals(value) != true)) {
                    this.gestionDestinoField = value;
                    this.RaisePropertyChanged("GestionDestino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18, IsRequired=true)]
        public bool GestionOrigen {
            get {
                return this.gestionOrigenField;
            }
            set {
                if ((this.gestionOrigenField.Equals(value) != true)) {
                    this.gestionOrigenField = value;
                    this.RaisePropertyChanged("GestionOrigen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19, IsRequired=true)]
        public decimal DuaValor {
            get {
                return this.duaValorField;
            }
            set {
                if ((this.duaValorField.Equals(value) != true)) {
                    this.duaValorField = value;
                    this.RaisePropertyChanged("DuaValor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20, IsRequired=true)]
        public decimal ReembolsoComisionCargoDestino {
            get {
                return this.reembolsoComisionCargoDestinoField;
            }
            set {
                if ((this.reembolsoComisionCargoDestinoField.Equals(value) != true)) {
                    this.reembolsoComisionCargoDestinoField = value;
                    this.RaisePropertyChanged("ReembolsoComisionCargoDestino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21, IsRequired=true)]
        public bool ControlCon {
            get {
                return this.controlConField;
            }
            set {
                if ((this.controlConField.Equals(value) != true)) {
                    this.controlConField = value;
                    this.RaisePropertyChanged("ControlCon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22, IsRequired=true)]
        public decimal Alto {
            get {
                return this.altoField;
            }
            set {
                if ((this.altoField.Equals(value) != true)) {
                    this.altoField = value;
                    this.RaisePropertyChanged("Alto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23, IsRequired=true)]
        public decimal Ancho {
            get {
                return this.anchoField;
            }
            set {
                if ((this.anchoField.Equals(value) != true)) {
                    this.anchoField = value;
                    this.RaisePropertyChanged("Ancho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24, IsRequired=true)]
        public decimal Largo {
            get {
                return this.largoField;
            }
            set {
                if ((this.largoField.Equals(value) != true)) {
                    this.largoField = value;
                    this.RaisePropertyChanged("Largo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25, IsRequired=true)]
        public decimal Peso {
            get {
                return this.pesoField;
            }
            set {
                if ((this.pesoField.Equals(value) != true)) {
                    this.pesoField = value;
                    this.RaisePropertyChanged("Peso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26, IsRequired=true)]
        public decimal Anticipo {
            get {
                return this.anticipoField;
            }
            set {
                if ((this.anticipoField.Equals(value) != true)) {
                    this.anticipoField = value;
                    this.RaisePropertyChanged("Anticipo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27, IsRequired=true)]
        public decimal Reembolso {
            get {
                return this.reembolsoField;
            }
            set {
                if ((this.reembolsoField.Equals(value) != true)) {
                    this.reembolsoField = value;
                    this.RaisePropertyChanged("Reembolso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28, IsRequired=true)]
        public int Bultos {
            get {
                return this.bultosField;
            }
            set {
                if ((this.bultosField.Equals(value) != true)) {
                    this.bultosField = value;
                    this.RaisePropertyChanged("Bultos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29, IsRequired=true)]
        public bool PODEscaneoRequerido {
            get {
                return this.pODEscaneoRequeridoField;
            }
            set {
                if ((this.pODEscaneoRequeridoField.Equals(value) != true)) {
                    this.pODEscaneoRequeridoField = value;
                    this.RaisePropertyChanged("PODEscaneoRequerido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30, IsRequired=true)]
        public bool PODcon {
            get {
                return this.pODconField;
            }
            set {
                if ((this.pODconField.Equals(value) != true)) {
                    this.pODconField = value;
                    this.RaisePropertyChanged("PODcon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31, IsRequired=true)]
        public decimal PortesDebidosValor {
            get {
                return this.portesDebidosValorField;
            }
            set {
                if ((this.portesDebidosValorField.Equals(value) != true)) {
                    this.portesDebidosValorField = value;
                    this.RaisePropertyChanged("PortesDebidosValor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32, IsRequired=true)]
        public decimal ValorMercancia {
            get {
                return this.valorMercanciaField;
            }
            set {
                if ((this.valorMercanciaField.Equals(value) != true)) {
                    this.valorMercanciaField = value;
                    this.RaisePropertyChanged("ValorMercancia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string RetornoCodigoBarra {
            get {
                return this.retornoCodigoBarraField;
            }
            set {
                if ((object.ReferenceEquals(this.retornoCodigoBarraField, value) != true)) {
                    this.retornoCodigoBarraField = value;
                    this.RaisePropertyChanged("RetornoCodigoBarra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34, IsRequired=true)]
        public bool RetornoCon {
            get {
                return this.retornoConField;
            }
            set {
                if ((this.retornoConField.Equals(value) != true)) {
                    this.retornoConField = value;
                    this.RaisePropertyChanged("RetornoCon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35, IsRequired=true)]
        public bool Sabado {
            get {
                return this.sabadoField;
            }
            set {
                if ((this.sabadoField.Equals(value) != true)) {
                    this.sabadoField = value;
                    this.RaisePropertyChanged("Sabado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string VehiculoNombre {
            get {
                return this.vehiculoNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.vehiculoNombreField, value) != true)) {
                    this.vehiculoNombreField = value;
                    this.RaisePropertyChanged("VehiculoNombre");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string VehiculoCodigo {
            get {
                return this.vehiculoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.vehiculoCodigoField, value) != true)) {
                    this.vehiculoCodigoField = value;
                    this.RaisePropertyChanged("VehiculoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string Referencia {
            get {
                return this.referenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.referenciaField, value) != true)) {
                    this.referenciaField = value;
                    this.RaisePropertyChanged("Referencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public F2FRecogidaDireccionVO Origen {
            get {
                return this.origenField;
            }
            set {
                if ((object.ReferenceEquals(this.origenField, value) != true)) {
                    this.origenField = value;
                    this.RaisePropertyChanged("Origen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public F2FRecogidaDireccionVO Destino {
            get {
                return this.destinoField;
            }
            set {
                if ((object.ReferenceEquals(this.destinoField, value) != true)) {
                    this.destinoField = value;
                    this.RaisePropertyChanged("Destino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41, IsRequired=true)]
        public bool Anulado {
            get {
                return this.anuladoField;
            }
            set {
                if ((this.anuladoField.Equals(value) != true)) {
                    this.anuladoField = value;
                    this.RaisePropertyChanged("Anulado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42, IsRequired=true)]
        public System.DateTime AnuladoFecha {
            get {
                return this.anuladoFechaField;
            }
            set {
                if ((this.anuladoFechaField.Equals(value) != true)) {
                    this.anuladoFechaField = value;
                    this.RaisePropertyChanged("AnuladoFecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string UsuarioCodigo {
            get {
                return this.usuarioCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.usuarioCodigoField, value) != true)) {
                    this.usuarioCodigoField = value;
                    this.RaisePropertyChanged("UsuarioCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44, IsRequired=true)]
        public int RutaCodigo {
            get {
                return this.rutaCodigoField;
            }
            set {
                if ((this.rutaCodigoField.Equals(value) != true)) {
                    this.rutaCodigoField = value;
                    this.RaisePropertyChanged("RutaCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=45)]
        public string EstadoCentral {
            get {
                return this.estadoCentralField;
            }
            set {
                if ((object.ReferenceEquals(this.estadoCentralField, value) != true)) {
                    this.estadoCentralField = value;
                    this.RaisePropertyChanged("EstadoCentral");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=46)]
        public string EstadoDetalle {
            get {
                return this.estadoDetalleField;
            }
            set {
                if ((object.ReferenceEquals(this.estadoDetalleField, value) != true)) {
                    this.estadoDetalleField = value;
                    this.RaisePropertyChanged("EstadoDetalle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47, IsRequired=true)]
        public System.DateTime EstadoFecha {
            get {
                return this.estadoFechaField;
            }
            set {
                if ((this.estadoFechaField.Equals(value) != true)) {
                    this.estadoFechaField = value;
                    this.RaisePropertyChanged("EstadoFecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=48)]
        public string CanalizacionPrincipal {
            get {
                return this.canalizacionPrincipalField;
            }
            set {
                if ((object.ReferenceEquals(this.canalizacionPrincipalField, value) != true)) {
                    this.canalizacionPrincipalField = value;
                    this.RaisePropertyChanged("CanalizacionPrincipal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49, IsRequired=true)]
        public long ReexpedicionAlbaranNumero {
            get {
                return this.reexpedicionAlbaranNumeroField;
            }
            set {
                if ((this.reexpedicionAlbaranNumeroField.Equals(value) != true)) {
                    this.reexpedicionAlbaranNumeroField = value;
                    this.RaisePropertyChanged("ReexpedicionAlbaranNumero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=50)]
        public string SociedadCodigo {
            get {
                return this.sociedadCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.sociedadCodigoField, value) != true)) {
                    this.sociedadCodigoField = value;
                    this.RaisePropertyChanged("SociedadCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=51)]
        public string SociedadNombre {
            get {
                return this.sociedadNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.sociedadNombreField, value) != true)) {
                    this.sociedadNombreField = value;
                    this.RaisePropertyChanged("SociedadNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=52)]
        public string ClienteNombre {
            get {
                return this.clienteNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.clienteNombreField, value) != true)) {
                    this.clienteNombreField = value;
                    this.RaisePropertyChanged("ClienteNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=53)]
        public string DptoNombre {
            get {
                return this.dptoNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.dptoNombreField, value) != true)) {
                    this.dptoNombreField = value;
                    this.RaisePropertyChanged("DptoNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=54, IsRequired=true)]
        public bool IdentificacionEntregaRequerida {
            get {
                return this.identificacionEntregaRequeridaField;
            }
            set {
                if ((this.identificacionEntregaRequeridaField.Equals(value) != true)) {
                    this.identificacionEntregaRequeridaField = value;
                    this.RaisePropertyChanged("IdentificacionEntregaRequerida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=55)]
        public string CodigoSeguimiento {
            get {
                return this.codigoSeguimientoField;
            }
            set {
                if ((object.ReferenceEquals(this.codigoSeguimientoField, value) != true)) {
                    this.codigoSeguimientoField = value;
                    this.RaisePropertyChanged("CodigoSeguimiento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=56)]
        public string ArticuloRuta {
            get {
                return this.articuloRutaField;
            }
            set {
                if ((object.ReferenceEquals(this.articuloRutaField, value) != true)) {
                    this.articuloRutaField = value;
                    this.RaisePropertyChanged("ArticuloRuta");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
