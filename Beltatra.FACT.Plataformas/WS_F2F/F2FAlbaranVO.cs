namespace Beltatra.FACT.Plataformas.WS_F2F {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="F2FAlbaranVO", Namespace="http://www.telmedor.com/")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(F2FAlbaran2VO))]
    public class F2FAlbaranVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long AlbaranField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpedicionNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClienteCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepartamentoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticuloCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Referencia1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Referencia2Field;
        
        private System.DateTime FechaField;
        
        private int RutaCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensajeroCodigoField;
        
        private bool MensajeroFacturarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacionesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private F2FDireccionVO RemitenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private F2FDireccionVO DestinatarioField;
        
        private int BultosField;
        
        private decimal AltoField;
        
        private decimal AnchoField;
        
        private decimal LargoField;
        
        private decimal PesoField;
        
        private decimal PesoVolumetricoField;
        
        private decimal CubicadoraAltoField;
        
        private decimal CubicadoraAnchoField;
        
        private decimal CubicadoraLargoField;
        
        private decimal CubicadoraPesoField;
        
        private decimal CubicadoraVolumetricoField;
        
        private decimal CentralAltoField;
        
        private decimal CentralAnchoField;
        
        private decimal CentralLargoField;
        
        private decimal CentralPesoField;
        
        private decimal CentralVolumetricoField;
        
        private decimal FacturaAltoField;
        
        private decimal FacturaAnchoField;
        
        private decimal FacturaLargoField;
        
        private decimal FacturaPesoField;
        
        private bool PortesDebidoField;
        
        private decimal AnticipoField;
        
        private bool AnticipoFacturarField;
        
        private decimal ReembolsoField;
        
        private decimal ValorField;
        
        private decimal CobrarCuentaClienteField;
        
        private bool SabadoEntregaField;
        
        private bool AcuseConField;
        
        private bool RetornoConField;
        
        private bool GestionOrigenField;
        
        private bool GestionDestinoField;
        
        private bool EnvioControlConField;
        
        private bool LluviaConField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrupoField;
        
        private long FacturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SociedadCodigoField;
        
        private decimal BaseImponibleField;
        
        private decimal TotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsuarioCodigoField;
        
        private decimal BeneficioField;
        
        private bool AnuladoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaCargoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaOrigenCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaOrigenDescripcionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaOrigenTelefonoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaDestinoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaDestinoDescripcionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaDestinoTelefonoField;
        
        private bool FacturaPesosMedidasManualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecogidaAsociadaField;
        
        private System.DateTime ExpedicionFechaField;
        
        private System.DateTime RecogidaAsociadaFechaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EstadoDetalleField;
        
        private System.DateTime EstadoFechaField;
        
        private bool PODDescargadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpedicionUIDField;
        
        private bool EscaneoAlbaranClienteConField;
        
        private bool ReembolsoComisionACobrarCuentClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CecoCodigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EstadoCentralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticuloRutaField;
        
        private System.DateTime HoraMinEntregaField;
        
        private System.DateTime HoraMaxEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanalizacionPrincipalField;
        
        private decimal VolumenField;
        
        private decimal CubicadoraVolumenField;
        
        private decimal CentralVolumenField;
        
        private bool ValoradoField;
        
        private decimal ManualAltoField;
        
        private decimal ManualAnchoField;
        
        private decimal ManualLargoField;
        
        private decimal ManualPesoField;
        
        private decimal ManualVolumetricoField;
        
        private long ReexpedicionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZonaOrigenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZonaDestinoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPoblacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCodigoPostalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RViaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RDireccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPisoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RTelefonoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DPoblacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DCodigoPostalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DViaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DDireccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DPisoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DTelefonoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlataformaNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SociedadNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClienteNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepartamentoNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticuloNombreField;
        
        private decimal TourlinePesoField;
        
        private decimal TourlinePesoClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SociedadClienteField;
        
        private int AdjuntosCantidadField;
        
        private decimal TotalCobrarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpedicionEnrutamientoField;
        
        private int TipoMercanciaField;
        
        private decimal ValorAduanaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoSeguimientoField;
        
        private bool IdentificacionEntregaRequeridaField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Albaran {
            get {
                return this.AlbaranField;
            }
            set {
                if ((this.AlbaranField.Equals(value) != true)) {
                    this.AlbaranField = value;
                    this.RaisePropertyChanged("Albaran");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ExpedicionNumero {
            get {
                return this.ExpedicionNumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpedicionNumeroField, value) != true)) {
                    this.ExpedicionNumeroField = value;
                    this.RaisePropertyChanged("ExpedicionNumero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ClienteCodigo {
            get {
                return this.ClienteCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClienteCodigoField, value) != true)) {
                    this.ClienteCodigoField = value;
                    this.RaisePropertyChanged("ClienteCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string DepartamentoCodigo {
            get {
                return this.DepartamentoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.DepartamentoCodigoField, value) != true)) {
                    this.DepartamentoCodigoField = value;
                    this.RaisePropertyChanged("DepartamentoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ArticuloCodigo {
            get {
                return this.ArticuloCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticuloCodigoField, value) != true)) {
                    this.ArticuloCodigoField = value;
                    this.RaisePropertyChanged("ArticuloCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Referencia1 {
            get {
                return this.Referencia1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Referencia1Field, value) != true)) {
                    this.Referencia1Field = value;
                    this.RaisePropertyChanged("Referencia1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Referencia2 {
            get {
                return this.Referencia2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Referencia2Field, value) != true)) {
                    this.Referencia2Field = value;
                    this.RaisePropertyChanged("Referencia2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public System.DateTime Fecha {
            get {
                return this.FechaField;
            }
            set {
                if ((this.FechaField.Equals(value) != true)) {
                    this.FechaField = value;
                    this.RaisePropertyChanged("Fecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int RutaCodigo {
            get {
                return this.RutaCodigoField;
            }
            set {
                if ((this.RutaCodigoField.Equals(value) != true)) {
                    this.RutaCodigoField = value;
                    this.RaisePropertyChanged("RutaCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string MensajeroCodigo {
            get {
                return this.MensajeroCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.MensajeroCodigoField, value) != true)) {
                    this.MensajeroCodigoField = value;
                    this.RaisePropertyChanged("MensajeroCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public bool MensajeroFacturar {
            get {
                return this.MensajeroFacturarField;
            }
            set {
                if ((this.MensajeroFacturarField.Equals(value) != true)) {
                    this.MensajeroFacturarField = value;
                    this.RaisePropertyChanged("MensajeroFacturar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Observaciones {
            get {
                return this.ObservacionesField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacionesField, value) != true)) {
                    this.ObservacionesField = value;
                    this.RaisePropertyChanged("Observaciones");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public F2FDireccionVO Remitente {
            get {
                return this.RemitenteField;
            }
            set {
                if ((object.ReferenceEquals(this.RemitenteField, value) != true)) {
                    this.RemitenteField = value;
                    this.RaisePropertyChanged("Remitente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public F2FDireccionVO Destinatario {
            get {
                return this.DestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioField, value) != true)) {
                    this.DestinatarioField = value;
                    this.RaisePropertyChanged("Destinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public int Bultos {
            get {
                return this.BultosField;
            }
            set {
                if ((this.BultosField.Equals(value) != true)) {
                    this.BultosField = value;
                    this.RaisePropertyChanged("Bultos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public decimal Alto {
            get {
                return this.AltoField;
            }
            set {
                if ((this.AltoField.Equals(value) != true)) {
                    this.AltoField = value;
                    this.RaisePropertyChanged("Alto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public decimal Ancho {
            get {
                return this.AnchoField;
            }
            set {
                if ((this.AnchoField.Equals(value) != true)) {
                    this.AnchoField = value;
                    this.RaisePropertyChanged("Ancho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public decimal Largo {
            get {
                return this.LargoField;
            }
            set {
                if ((this.LargoField.Equals(value) != true)) {
                    this.LargoField = value;
                    this.RaisePropertyChanged("Largo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public decimal Peso {
            get {
                return this.PesoField;
            }
            set {
                if ((this.PesoField.Equals(value) != true)) {
                    this.PesoField = value;
                    this.RaisePropertyChanged("Peso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public decimal PesoVolumetrico {
            get {
                return this.PesoVolumetricoField;
            }
            set {
                if ((this.PesoVolumetricoField.Equals(value) != true)) {
                    this.PesoVolumetricoField = value;
                    this.RaisePropertyChanged("PesoVolumetrico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public decimal CubicadoraAlto {
            get {
                return this.CubicadoraAltoField;
            }
            set {
                if ((this.CubicadoraAltoField.Equals(value) != true)) {
                    this.CubicadoraAltoField = value;
                    this.RaisePropertyChanged("CubicadoraAlto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public decimal CubicadoraAncho {
            get {
                return this.CubicadoraAnchoField;
            }
            set {
                if ((this.CubicadoraAnchoField.Equals(value) != true)) {
                    this.CubicadoraAnchoField = value;
                    this.RaisePropertyChanged("CubicadoraAncho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public decimal CubicadoraLargo {
            get {
                return this.CubicadoraLargoField;
            }
            set {
                if ((this.CubicadoraLargoField.Equals(value) != true)) {
                    this.CubicadoraLargoField = value;
                    this.RaisePropertyChanged("CubicadoraLargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public decimal CubicadoraPeso {
            get {
                return this.CubicadoraPesoField;
            }
            set {
                if ((this.CubicadoraPesoField.Equals(value) != true)) {
                    this.CubicadoraPesoField = value;
                    this.RaisePropertyChanged("CubicadoraPeso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public decimal CubicadoraVolumetrico {
            get {
                return this.CubicadoraVolumetricoField;
            }
            set {
                if ((this.CubicadoraVolumetricoField.Equals(value) != true)) {
                    this.CubicadoraVolumetricoField = value;
                    this.RaisePropertyChanged("CubicadoraVolumetrico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public decimal CentralAlto {
            get {
                return this.CentralAltoField;
            }
            set {
                if ((this.CentralAltoField.Equals(value) != true)) {
                    this.CentralAltoField = value;
                    this.RaisePropertyChanged("CentralAlto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public decimal CentralAncho {
            get {
                return this.CentralAnchoField;
            }
            set {
                if ((this.CentralAnchoField.Equals(value) != true)) {
                    this.CentralAnchoField = value;
                    this.RaisePropertyChanged("CentralAncho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public decimal CentralLargo {
            get {
                return this.CentralLargoField;
            }
            set {
                if ((this.CentralLargoField.Equals(value) != true)) {
                    this.CentralLargoField = value;
                    this.RaisePropertyChanged("CentralLargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public decimal CentralPeso {
            get {
                return this.CentralPesoField;
            }
            set {
                if ((this.CentralPesoField.Equals(value) != true)) {
                    this.CentralPesoField = value;
                    this.RaisePropertyChanged("CentralPeso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public decimal CentralVolumetrico {
            get {
                return this.CentralVolumetricoField;
            }
            set {
                if ((this.CentralVolumetricoField.Equals(value) != true)) {
                    this.CentralVolumetricoField = value;
                    this.RaisePropertyChanged("CentralVolumetrico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public decimal FacturaAlto {
            get {
                return this.FacturaAltoField;
            }
            set {
                if ((this.FacturaAltoField.Equals(value) != true)) {
                    this.FacturaAltoField = value;
                    this.RaisePropertyChanged("FacturaAlto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public decimal FacturaAncho {
            get {
                return this.FacturaAnchoField;
            }
            set {
                if ((this.FacturaAnchoField.Equals(value) != true)) {
                    this.FacturaAnchoField = value;
                    this.RaisePropertyChanged("FacturaAncho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public decimal FacturaLargo {
            get {
                return this.FacturaLargoField;
            }
            set {
                if ((this.FacturaLargoField.Equals(value) != true)) {
                    this.FacturaLargoField = value;
                    this.RaisePropertyChanged("FacturaLargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=33)]
        public decimal FacturaPeso {
            get {
                return this.FacturaPesoField;
            }
            set {
                if ((this.FacturaPesoField.Equals(value) != true)) {
                    this.FacturaPesoField = value;
                    this.RaisePropertyChanged("FacturaPeso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=34)]
        public bool PortesDebido {
            get {
                return this.PortesDebidoField;
            }
            set {
                if ((this.PortesDebidoField.Equals(value) != true)) {
                    this.PortesDebidoField = value;
                    this.RaisePropertyChanged("PortesDebido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=35)]
        public decimal Anticipo {
            get {
                return this.AnticipoField;
            }
            set {
                if ((this.AnticipoField.Equals(value) != true)) {
                    this.AnticipoField = value;
                    this.RaisePropertyChanged("Anticipo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=36)]
        public bool AnticipoFacturar {
            get {
                return this.AnticipoFacturarField;
            }
            set {
                if ((this.AnticipoFacturarField.Equals(value) != true)) {
                    this.AnticipoFacturarField = value;
                    this.RaisePropertyChanged("AnticipoFacturar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=37)]
        public decimal Reembolso {
            get {
                return this.ReembolsoField;
            }
            set {
                if ((this.ReembolsoField.Equals(value) != true)) {
                    this.ReembolsoField = value;
                    this.RaisePropertyChanged("Reembolso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=38)]
        public decimal Valor {
            get {
                return this.ValorField;
            }
            set {
                if ((this.ValorField.Equals(value) != true)) {
                    this.ValorField = value;
                    this.RaisePropertyChanged("Valor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=39)]
        public decimal CobrarCuentaCliente {
            get {
                return this.CobrarCuentaClienteField;
            }
            set {
                if ((this.CobrarCuentaClienteField.Equals(value) != true)) {
                    this.CobrarCuentaClienteField = value;
                    this.RaisePropertyChanged("CobrarCuentaCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=40)]
        public bool SabadoEntrega {
            get {
                return this.SabadoEntregaField;
            }
            set {
                if ((this.SabadoEntregaField.Equals(value) != true)) {
                    this.SabadoEntregaField = value;
                    this.RaisePropertyChanged("SabadoEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public bool AcuseCon {
            get {
                return this.AcuseConField;
            }
            set {
                if ((this.AcuseConField.Equals(value) != true)) {
                    this.AcuseConField = value;
                    this.RaisePropertyChanged("AcuseCon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=42)]
        public bool RetornoCon {
            get {
                return this.RetornoConField;
            }
            set {
                if ((this.RetornoConField.Equals(value) != true)) {
                    this.RetornoConField = value;
                    this.RaisePropertyChanged("RetornoCon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=43)]
        public bool GestionOrigen {
            get {
                return this.GestionOrigenField;
            }
            set {
                if ((this.GestionOrigenField.Equals(value) != true)) {
                    this.GestionOrigenField = value;
                    this.RaisePropertyChanged("GestionOrigen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=44)]
        public bool GestionDestino {
            get {
                return this.GestionDestinoField;
            }
            set {
                if ((this.GestionDestinoField.Equals(value) != true)) {
                    this.GestionDestinoField = value;
                    this.RaisePropertyChanged("GestionDestino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=45)]
        public bool EnvioControlCon {
            get {
                return this.EnvioControlConField;
            }
            set {
                if ((this.EnvioControlConField.Equals(value) != true)) {
                    this.EnvioControlConField = value;
                    this.RaisePropertyChanged("EnvioControlCon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=46)]
        public bool LluviaCon {
            get {
                return this.LluviaConField;
            }
            set {
                if ((this.LluviaConField.Equals(value) != true)) {
                    this.LluviaConField = value;
                    this.RaisePropertyChanged("LluviaCon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=47)]
        public string Grupo {
            get {
                return this.GrupoField;
            }
            set {
                if ((object.ReferenceEquals(this.GrupoField, value) != true)) {
                    this.GrupoField = value;
                    this.RaisePropertyChanged("Grupo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=48)]
        public long Factura {
            get {
                return this.FacturaField;
            }
            set {
                if ((this.FacturaField.Equals(value) != true)) {
                    this.FacturaField = value;
                    this.RaisePropertyChanged("Factura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=49)]
        public string SociedadCodigo {
            get {
                return this.SociedadCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.SociedadCodigoField, value) != true)) {
                    this.SociedadCodigoField = value;
                    this.RaisePropertyChanged("SociedadCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=50)]
        public decimal BaseImponible {
            get {
                return this.BaseImponibleField;
            }
            set {
                if ((this.BaseImponibleField.Equals(value) != true)) {
                    this.BaseImponibleField = value;
                    this.RaisePropertyChanged("BaseImponible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=51)]
        public decimal Total {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=52)]
        public string UsuarioCodigo {
            get {
                return this.UsuarioCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.UsuarioCodigoField, value) != true)) {
                    this.UsuarioCodigoField = value;
                    this.RaisePropertyChanged("UsuarioCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=53)]
        public decimal Beneficio {
            get {
                return this.BeneficioField;
            }
            set {
                if ((this.BeneficioField.Equals(value) != true)) {
                    this.BeneficioField = value;
                    this.RaisePropertyChanged("Beneficio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=54)]
        public bool Anulado {
            get {
                return this.AnuladoField;
            }
            set {
                if ((this.AnuladoField.Equals(value) != true)) {
                    this.AnuladoField = value;
                    this.RaisePropertyChanged("Anulado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=55)]
        public string AgenciaCargoCodigo {
            get {
                return this.AgenciaCargoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaCargoCodigoField, value) != true)) {
                    this.AgenciaCargoCodigoField = value;
                    this.RaisePropertyChanged("AgenciaCargoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=56)]
        public string AgenciaOrigenCodigo {
            get {
                return this.AgenciaOrigenCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaOrigenCodigoField, value) != true)) {
                    this.AgenciaOrigenCodigoField = value;
                    this.RaisePropertyChanged("AgenciaOrigenCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=57)]
        public string AgenciaOrigenDescripcion {
            get {
                return this.AgenciaOrigenDescripcionField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaOrigenDescripcionField, value) != true)) {
                    this.AgenciaOrigenDescripcionField = value;
                    this.RaisePropertyChanged("AgenciaOrigenDescripcion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=58)]
        public string AgenciaOrigenTelefono {
            get {
                return this.AgenciaOrigenTelefonoField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaOrigenTelefonoField, value) != true)) {
                    this.AgenciaOrigenTelefonoField = value;
                    this.RaisePropertyChanged("AgenciaOrigenTelefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=59)]
        public string AgenciaDestinoCodigo {
            get {
                return this.AgenciaDestinoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaDestinoCodigoField, value) != true)) {
                    this.AgenciaDestinoCodigoField = value;
                    this.RaisePropertyChanged("AgenciaDestinoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=60)]
        public string AgenciaDestinoDescripcion {
            get {
                return this.AgenciaDestinoDescripcionField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaDestinoDescripcionField, value) != true)) {
                    this.AgenciaDestinoDescripcionField = value;
                    this.RaisePropertyChanged("AgenciaDestinoDescripcion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=61)]
        public string AgenciaDestinoTelefono {
            get {
                return this.AgenciaDestinoTelefonoField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaDestinoTelefonoField, value) != true)) {
                    this.AgenciaDestinoTelefonoField = value;
                    this.RaisePropertyChanged("AgenciaDestinoTelefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=62)]
        public bool FacturaPesosMedidasManual {
            get {
                return this.FacturaPesosMedidasManualField;
            }
            set {
                if ((this.FacturaPesosMedidasManualField.Equals(value) != true)) {
                    this.FacturaPesosMedidasManualField = value;
                    this.RaisePropertyChanged("FacturaPesosMedidasManual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=63)]
        public string RecogidaAsociada {
            get {
                return this.RecogidaAsociadaField;
            }
            set {
                if ((object.ReferenceEquals(this.RecogidaAsociadaField, value) != true)) {
                    this.RecogidaAsociadaField = value;
                    this.RaisePropertyChanged("RecogidaAsociada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=64)]
        public System.DateTime ExpedicionFecha {
            get {
                return this.ExpedicionFechaField;
            }
            set {
                if ((this.ExpedicionFechaField.Equals(value) != true)) {
                    this.ExpedicionFechaField = value;
                    this.RaisePropertyChanged("ExpedicionFecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=65)]
        public System.DateTime RecogidaAsociadaFecha {
            get {
                return this.RecogidaAsociadaFechaField;
            }
            set {
                if ((this.RecogidaAsociadaFechaField.Equals(value) != true)) {
                    this.RecogidaAsociadaFechaField = value;
                    this.RaisePropertyChanged("RecogidaAsociadaFecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=66)]
        public string EstadoDetalle {
            get {
                return this.EstadoDetalleField;
            }
            set {
                if ((object.ReferenceEquals(this.EstadoDetalleField, value) != true)) {
                    this.EstadoDetalleField = value;
                    this.RaisePropertyChanged("EstadoDetalle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=67)]
        public System.DateTime EstadoFecha {
            get {
                return this.EstadoFechaField;
            }
            set {
                if ((this.EstadoFechaField.Equals(value) != true)) {
                    this.EstadoFechaField = value;
                    this.RaisePropertyChanged("EstadoFecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=68)]
        public bool PODDescargado {
            get {
                return this.PODDescargadoField;
            }
            set {
                if ((this.PODDescargadoField.Equals(value) != true)) {
                    this.PODDescargadoField = value;
                    this.RaisePropertyChanged("PODDescargado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=69)]
        public string ExpedicionUID {
            get {
                return this.ExpedicionUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpedicionUIDField, value) != true)) {
                    this.ExpedicionUIDField = value;
                    this.RaisePropertyChanged("ExpedicionUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=70)]
        public bool EscaneoAlbaranClienteCon {
            get {
                return this.EscaneoAlbaranClienteConField;
            }
            set {
                if ((this.EscaneoAlbaranClienteConField.Equals(value) != true)) {
                    this.EscaneoAlbaranClienteConField = value;
                    this.RaisePropertyChanged("EscaneoAlbaranClienteCon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=71)]
        public bool ReembolsoComisionACobrarCuentCliente {
            get {
                return this.ReembolsoComisionACobrarCuentClienteField;
            }
            set {
                if ((this.ReembolsoComisionACobrarCuentClienteField.Equals(value) != true)) {
                    this.ReembolsoComisionACobrarCuentClienteField = value;
                    this.RaisePropertyChanged("ReembolsoComisionACobrarCuentCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=72)]
        public string CecoCodigo {
            get {
                return this.CecoCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this.CecoCodigoField, value) != true)) {
                    this.CecoCodigoField = value;
                    this.RaisePropertyChanged("CecoCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=73)]
        public string EstadoCentral {
            get {
                return this.EstadoCentralField;
            }
            set {
                if ((object.ReferenceEquals(this.EstadoCentralField, value) != true)) {
                    this.EstadoCentralField = value;
                    this.RaisePropertyChanged("EstadoCentral");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=74)]
        public string ArticuloRuta {
            get {
                return this.ArticuloRutaField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticuloRutaField, value) != true)) {
                    this.ArticuloRutaField = value;
                    this.RaisePropertyChanged("ArticuloRuta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=75)]
        public System.DateTime HoraMinEntrega {
            get {
                return this.HoraMinEntregaField;
            }
            set {
                if ((this.HoraMinEntregaField.Equals(value) != true)) {
                    this.HoraMinEntregaField = value;
                    this.RaisePropertyChanged("HoraMinEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=76)]
        public System.DateTime HoraMaxEntrega {
            get {
                return this.HoraMaxEntregaField;
            }
            set {
                if ((this.HoraMaxEntregaField.Equals(value) != true)) {
                    this.HoraMaxEntregaField = value;
                    this.RaisePropertyChanged("HoraMaxEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=77)]
        public string CanalizacionPrincipal {
            get {
                return this.CanalizacionPrincipalField;
            }
            set {
                if ((object.ReferenceEquals(this.CanalizacionPrincipalField, value) != true)) {
                    this.CanalizacionPrincipalField = value;
                    this.RaisePropertyChanged("CanalizacionPrincipal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=78)]
        public decimal Volumen {
            get {
                return this.VolumenField;
            }
            set {
                if ((this.VolumenField.Equals(value) != true)) {
                    this.VolumenField = value;
                    this.RaisePropertyChanged("Volumen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=79)]
        public decimal CubicadoraVolumen {
            get {
                return this.CubicadoraVolumenField;
            }
            set {
                if ((this.CubicadoraVolumenField.Equals(value) != true)) {
                    this.CubicadoraVolumenField = value;
                    this.RaisePropertyChanged("CubicadoraVolumen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=80)]
        public decimal CentralVolumen {
            get {
                return this.CentralVolumenField;
            }
            set {
                if ((this.CentralVolumenField.Equals(value) != true)) {
                    this.CentralVolumenField = value;
                    this.RaisePropertyChanged("CentralVolumen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=81)]
        public bool Valorado {
            get {
                return this.ValoradoField;
            }
            set {
                if ((this.ValoradoField.Equals(value) != true)) {
                    this.ValoradoField = value;
                    this.RaisePropertyChanged("Valorado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=82)]
        public decimal ManualAlto {
            get {
                return this.ManualAltoField;
            }
            set {
                if ((this.ManualAltoField.Equals(value) != true)) {
                    this.ManualAltoField = value;
                    this.RaisePropertyChanged("ManualAlto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=83)]
        public decimal ManualAncho {
            get {
                return this.ManualAnchoField;
            }
            set {
                if ((this.ManualAnchoField.Equals(value) != true)) {
                    this.ManualAnchoField = value;
                    this.RaisePropertyChanged("ManualAncho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=84)]
        public decimal ManualLargo {
            get {
                return this.ManualLargoField;
            }
            set {
                if ((this.ManualLargoField.Equals(value) != true)) {
                    this.ManualLargoField = value;
                    this.RaisePropertyChanged("ManualLargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=85)]
        public decimal ManualPeso {
            get {
                return this.ManualPesoField;
            }
            set {
                if ((this.ManualPesoField.Equals(value) != true)) {
                    this.ManualPesoField = value;
                    this.RaisePropertyChanged("ManualPeso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=86)]
        public decimal ManualVolumetrico {
            get {
                return this.ManualVolumetricoField;
            }
            set {
                if ((this.ManualVolumetricoField.Equals(value) != true)) {
                    this.ManualVolumetricoField = value;
                    this.RaisePropertyChanged("ManualVolumetrico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=87)]
        public long Reexpedicion {
            get {
                return this.ReexpedicionField;
            }
            set {
                if ((this.ReexpedicionField.Equals(value) != true)) {
                    this.ReexpedicionField = value;
                    this.RaisePropertyChanged("Reexpedicion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=88)]
        public string ZonaOrigen {
            get {
                return this.ZonaOrigenField;
            }
            set {
                if ((object.ReferenceEquals(this.ZonaOrigenField, value) != true)) {
                    this.ZonaOrigenField = value;
                    this.RaisePropertyChanged("ZonaOrigen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=89)]
        public string ZonaDestino {
            get {
                return this.ZonaDestinoField;
            }
            set {
                if ((object.ReferenceEquals(this.ZonaDestinoField, value) != true)) {
                    this.ZonaDestinoField = value;
                    this.RaisePropertyChanged("ZonaDestino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=90)]
        public string RNombre {
            get {
                return this.RNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.RNombreField, value) != true)) {
                    this.RNombreField = value;
                    this.RaisePropertyChanged("RNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=91)]
        public string RProvincia {
            get {
                return this.RProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.RProvinciaField, value) != true)) {
                    this.RProvinciaField = value;
                    this.RaisePropertyChanged("RProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=92)]
        public string RPoblacion {
            get {
                return this.RPoblacionField;
            }
            set {
                if ((object.ReferenceEquals(this.RPoblacionField, value) != true)) {
                    this.RPoblacionField = value;
                    this.RaisePropertyChanged("RPoblacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=93)]
        public string RCodigoPostal {
            get {
                return this.RCodigoPostalField;
            }
            set {
                if ((object.ReferenceEquals(this.RCodigoPostalField, value) != true)) {
                    this.RCodigoPostalField = value;
                    this.RaisePropertyChanged("RCodigoPostal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=94)]
        public string RVia {
            get {
                return this.RViaField;
            }
            set {
                if ((object.ReferenceEquals(this.RViaField, value) != true)) {
                    this.RViaField = value;
                    this.RaisePropertyChanged("RVia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=95)]
        public string RDireccion {
            get {
                return this.RDireccionField;
            }
            set {
                if ((object.ReferenceEquals(this.RDireccionField, value) != true)) {
                    this.RDireccionField = value;
                    this.RaisePropertyChanged("RDireccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=96)]
        public string RNumero {
            get {
                return this.RNumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.RNumeroField, value) != true)) {
                    this.RNumeroField = value;
                    this.RaisePropertyChanged("RNumero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=97)]
        public string RPiso {
            get {
                return this.RPisoField;
            }
            set {
                if ((object.ReferenceEquals(this.RPisoField, value) != true)) {
                    this.RPisoField = value;
                    this.RaisePropertyChanged("RPiso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=98)]
        public string RTelefono {
            get {
                return this.RTelefonoField;
            }
            set {
                if ((object.ReferenceEquals(this.RTelefonoField, value) != true)) {
                    this.RTelefonoField = value;
                    this.RaisePropertyChanged("RTelefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        public string REmail {
            get {
                return this.REmailField;
            }
            set {
                if ((object.ReferenceEquals(this.REmailField, value) != true)) {
                    this.REmailField = value;
                    this.RaisePropertyChanged("REmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=100)]
        public string DNombre {
            get {
                return this.DNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.DNombreField, value) != true)) {
                    this.DNombreField = value;
                    this.RaisePropertyChanged("DNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=101)]
        public string DProvincia {
            get {
                return this.DProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.DProvinciaField, value) != true)) {
                    this.DProvinciaField = value;
                    this.RaisePropertyChanged("DProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=102)]
        public string DPoblacion {
            get {
                return this.DPoblacionField;
            }
            set {
                if ((object.ReferenceEquals(this.DPoblacionField, value) != true)) {
                    this.DPoblacionField = value;
                    this.RaisePropertyChanged("DPoblacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=103)]
        public string DCodigoPostal {
            get {
                return this.DCodigoPostalField;
            }
            set {
                if ((object.ReferenceEquals(this.DCodigoPostalField, value) != true)) {
                    this.DCodigoPostalField = value;
                    this.RaisePropertyChanged("DCodigoPostal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=104)]
        public string DVia {
            get {
                return this.DViaField;
            }
            set {
                if ((object.ReferenceEquals(this.DViaField, value) != true)) {
                    this.DViaField = value;
                    this.RaisePropertyChanged("DVia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=105)]
        public string DDireccion {
            get {
                return this.DDireccionField;
            }
            set {
                if ((object.ReferenceEquals(this.DDireccionField, value) != true)) {
                    this.DDireccionField = value;
                    this.RaisePropertyChanged("DDireccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=106)]
        public string DNumero {
            get {
                return this.DNumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.DNumeroField, value) != true)) {
                    this.DNumeroField = value;
                    this.RaisePropertyChanged("DNumero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=107)]
        public string DPiso {
            get {
                return this.DPisoField;
            }
            set {
                if ((object.ReferenceEquals(this.DPisoField, value) != true)) {
                    this.DPisoField = value;
                    this.RaisePropertyChanged("DPiso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=108)]
        public string DTelefono {
            get {
                return this.DTelefonoField;
            }
            set {
                if ((object.ReferenceEquals(this.DTelefonoField, value) != true)) {
                    this.DTelefonoField = value;
                    this.RaisePropertyChanged("DTelefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=109)]
        public string DEmail {
            get {
                return this.DEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.DEmailField, value) != true)) {
                    this.DEmailField = value;
                    this.RaisePropertyChanged("DEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=110)]
        public string PlataformaNombre {
            get {
                return this.PlataformaNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.PlataformaNombreField, value) != true)) {
                    this.PlataformaNombreField = value;
                    this.RaisePropertyChanged("PlataformaNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=111)]
        public string SociedadNombre {
            get {
                return this.SociedadNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.SociedadNombreField, value) != true)) {
                    this.SociedadNombreField = value;
                    this.RaisePropertyChanged("SociedadNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=112)]
        public string ClienteNombre {
            get {
                return this.ClienteNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.ClienteNombreField, value) != true)) {
                    this.ClienteNombreField = value;
                    this.RaisePropertyChanged("ClienteNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=113)]
        public string DepartamentoNombre {
            get {
                return this.DepartamentoNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.DepartamentoNombreField, value) != true)) {
                    this.DepartamentoNombreField = value;
                    this.RaisePropertyChanged("DepartamentoNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=114)]
        public string ArticuloNombre {
            get {
                return this.ArticuloNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticuloNombreField, value) != true)) {
                    this.ArticuloNombreField = value;
                    this.RaisePropertyChanged("ArticuloNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=115)]
        public decimal TourlinePeso {
            get {
                return this.TourlinePesoField;
            }
            set {
                if ((this.TourlinePesoField.Equals(value) != true)) {
                    this.TourlinePesoField = value;
                    this.RaisePropertyChanged("TourlinePeso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=116)]
        public decimal TourlinePesoCliente {
            get {
                return this.TourlinePesoClienteField;
            }
            set {
                if ((this.TourlinePesoClienteField.Equals(value) != true)) {
                    this.TourlinePesoClienteField = value;
                    this.RaisePropertyChanged("TourlinePesoCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=117)]
        public string SociedadCliente {
            get {
                return this.SociedadClienteField;
            }
            set {
                if ((object.ReferenceEquals(this.SociedadClienteField, value) != true)) {
                    this.SociedadClienteField = value;
                    this.RaisePropertyChanged("SociedadCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=118)]
        public int AdjuntosCantidad {
            get {
                return this.AdjuntosCantidadField;
            }
            set {
                if ((this.AdjuntosCantidadField.Equals(value) != true)) {
                    this.AdjuntosCantidadField = value;
                    this.RaisePropertyChanged("AdjuntosCantidad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=119)]
        public decimal TotalCobrar {
            get {
                return this.TotalCobrarField;
            }
            set {
                if ((this.TotalCobrarField.Equals(value) != true)) {
                    this.TotalCobrarField = value;
                    this.RaisePropertyChanged("TotalCobrar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=120)]
        public string ExpedicionEnrutamiento {
            get {
                return this.ExpedicionEnrutamientoField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpedicionEnrutamientoField, value) != true)) {
                    this.ExpedicionEnrutamientoField = value;
                    this.RaisePropertyChanged("ExpedicionEnrutamiento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=121)]
        public int TipoMercancia {
            get {
                return this.TipoMercanciaField;
            }
            set {
                if ((this.TipoMercanciaField.Equals(value) != true)) {
                    this.TipoMercanciaField = value;
                    this.RaisePropertyChanged("TipoMercancia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=122)]
        public decimal ValorAduana {
            get {
                return this.ValorAduanaField;
            }
            set {
                if ((this.ValorAduanaField.Equals(value) != true)) {
                    this.ValorAduanaField = value;
                    this.RaisePropertyChanged("ValorAduana");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=123)]
        public string CodigoSeguimiento {
            get {
                return this.CodigoSeguimientoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoSeguimientoField, value) != true)) {
                    this.CodigoSeguimientoField = value;
                    this.RaisePropertyChanged("CodigoSeguimiento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=124)]
        public bool IdentificacionEntregaRequerida {
            get {
                return this.IdentificacionEntregaRequeridaField;
            }
            set {
                if ((this.IdentificacionEntregaRequeridaField.Equals(value) != true)) {
                    this.IdentificacionEntregaRequeridaField = value;
                    this.RaisePropertyChanged("IdentificacionEntregaRequerida");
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
