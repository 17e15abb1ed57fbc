namespace Beltatra.FACT.Comunicaciones.FACTService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="BaseVO")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HistoriaVO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArchivoInfoVO))]
    public class BaseVO : ObjectObservable {
        
        private bool _activoField;
        
        private System.DateTime _creadoField;
        
        private string _guidField;
        
        private long _idField;
        
        private System.DateTime _modificadoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool _activo {
            get {
                return this._activoField;
            }
            set {
                if ((this._activoField.Equals(value) != true)) {
                    this._activoField = value;
                    this.RaisePropertyChanged("_activo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime _creado {
            get {
                return this._creadoField;
            }
            set {
                if ((this._creadoField.Equals(value) != true)) {
                    this._creadoField = value;
                    this.RaisePropertyChanged("_creado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _guid {
            get {
                return this._guidField;
            }
            set {
                if ((object.ReferenceEquals(this._guidField, value) != true)) {
                    this._guidField = value;
                    this.RaisePropertyChanged("_guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _id {
            get {
                return this._idField;
            }
            set {
                if ((this._idField.Equals(value) != true)) {
                    this._idField = value;
                    this.RaisePropertyChanged("_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime _modificado {
            get {
                return this._modificadoField;
            }
            set {
                if ((this._modificadoField.Equals(value) != true)) {
                    this._modificadoField = value;
                    this.RaisePropertyChanged("_modificado");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.FACT.VO", Name="ArchivoInfoVO")]
    public class ArchivoInfoVO : BaseVO {
        
        private long _albaranAsociadoField;
        
        private string _archivoGUIDField;
        
        private string _clienteCodigoField;
        
        private string _descripcionField;
        
        private long _direccionServicioAsociadoField;
        
        private string _documentoGUIDField;
        
        private long _emailAsociadoField;
        
        private string _extensionField;
        
        private long _facturaAsociadaField;
        
        private System.DateTime _fechaUltimaVersionField;
        
        private bool _ftp1okField;
        
        private bool _ftp2okField;
        
        private bool _ftp3okField;
        
        private string _hashField;
        
        private string _mimeTypeField;
        
        private string _nombreField;
        
        private string _personaCodigoField;
        
        private string _proveedorCodigoField;
        
        private long _recogidaAsociadaField;
        
        private long _servicioAsociadoField;
        
        private long _sizeInBytesField;
        
        private string _sociedadCodigoField;
        
        private string _tagsField;
        
        private byte[] _thumbnailField;
        
        private ArchivoAdjuntoTipoEn _tipoArchivoField;
        
        private bool _transmitidoField;
        
        private string _usuarioField;
        
        private long _versionField;
        
        private bool _wcfokField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _albaranAsociado {
            get {
                return this._albaranAsociadoField;
            }
            set {
                if ((this._albaranAsociadoField.Equals(value) != true)) {
                    this._albaranAsociadoField = value;
                    this.RaisePropertyChanged("_albaranAsociado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _archivoGUID {
            get {
                return this._archivoGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this._archivoGUIDField, value) != true)) {
                    this._archivoGUIDField = value;
                    this.RaisePropertyChanged("_archivoGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _clienteCodigo {
            get {
                return this._clienteCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this._clienteCodigoField, value) != true)) {
                    this._clienteCodigoField = value;
                    this.RaisePropertyChanged("_clienteCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _descripcion {
            get {
                return this._descripcionField;
            }
            set {
                if ((object.ReferenceEquals(this._descripcionField, value) != true)) {
                    this._descripcionField = value;
                    this.RaisePropertyChanged("_descripcion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _direccionServicioAsociado {
            get {
                return this._direccionServicioAsociadoField;
            }
            set {
                if ((this._direccionServicioAsociadoField.Equals(value) != true)) {
                    this._direccionServicioAsociadoField = value;
                    this.RaisePropertyChanged("_direccionServicioAsociado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _documentoGUID {
            get {
                return this._documentoGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this._documentoGUIDField, value) != true)) {
                    this._documentoGUIDField = value;
                    this.RaisePropertyChanged("_documentoGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _emailAsociado {
            get {
                return this._emailAsociadoField;
            }
            set {
                if ((this._emailAsociadoField.Equals(value) != true)) {
                    this._emailAsociadoField = value;
                    this.RaisePropertyChanged("_emailAsociado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _extension {
            get {
                return this._extensionField;
            }
            set {
                if ((object.ReferenceEquals(this._extensionField, value) != true)) {
                    this._extensionField = value;
                    this.RaisePropertyChanged("_extension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _facturaAsociada {
            get {
                return this._facturaAsociadaField;
            }
            set {
                if ((this._facturaAsociadaField.Equals(value) != true)) {
                    this._facturaAsociadaField = value;
                    this.RaisePropertyChanged("_facturaAsociada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime _fechaUltimaVersion {
            get {
                return this._fechaUltimaVersionField;
            }
            set {
                if ((this._fechaUltimaVersionField.Equals(value) != true)) {
                    this._fechaUltimaVersionField = value;
                    this.RaisePropertyChanged("_fechaUltimaVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool _ftp1ok {
            get {
                return this._ftp1okField;
            }
            set {
                if ((this._ftp1okField.Equals(value) != true)) {
                    this._ftp1okField = value;
                    this.RaisePropertyChanged("_ftp1ok");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool _ftp2ok {
            get {
                return this._ftp2okField;
            }
            set {
                if ((this._ftp2okField.Equals(value) != true)) {
                    this._ftp2okField = value;
                    this.RaisePropertyChanged("_ftp2ok");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool _ftp3ok {
            get {
                return this._ftp3okField;
            }
            set {
                if ((this._ftp3okField.Equals(value) != true)) {
                    this._ftp3okField = value;
                    this.RaisePropertyChanged("_ftp3ok");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _hash {
            get {
                return this._hashField;
            }
            set {
                if ((object.ReferenceEquals(this._hashField, value) != true)) {
                    this._hashField = value;
                    this.RaisePropertyChanged("_hash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _mimeType {
            get {
                return this._mimeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this._mimeTypeField, value) != true)) {
                    this._mimeTypeField = value;
                    this.RaisePropertyChanged("_mimeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _nombre {
            get {
                return this._nombreField;
            }
            set {
                if ((object.ReferenceEquals(this._nombreField, value) != true)) {
                    this._nombreField = value;
                    this.RaisePropertyChanged("_nombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _personaCodigo {
            get {
                return this._personaCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this._personaCodigoField, value) != true)) {
                    this._personaCodigoField = value;
                    this.RaisePropertyChanged("_personaCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _proveedorCodigo {
            get {
                return this._proveedorCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this._proveedorCodigoField, value) != true)) {
                    this._proveedorCodigoField = value;
                    this.RaisePropertyChanged("_proveedorCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _recogidaAsociada {
            get {
                return this._recogidaAsociadaField;
            }
            set {
                if ((this._recogidaAsociadaField.Equals(value) != true)) {
                    this._recogidaAsociadaField = value;
                    this.RaisePropertyChanged("_recogidaAsociada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _servicioAsociado {
            get {
                return this._servicioAsociadoField;
            }
            set {
                if ((this._servicioAsociadoField.Equals(value) != true)) {
                    this._servicioAsociadoField = value;
                    this.RaisePropertyChanged("_servicioAsociado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _sizeInBytes {
            get {
                return this._sizeInBytesField;
            }
            set {
                if ((this._sizeInBytesField.Equals(value) != true)) {
                    this._sizeInBytesField = value;
                    this.RaisePropertyChanged("_sizeInBytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _sociedadCodigo {
            get {
                return this._sociedadCodigoField;
            }
            set {
                if ((object.ReferenceEquals(this._sociedadCodigoField, value) != true)) {
                    this._sociedadCodigoField = value;
                    this.RaisePropertyChanged("_sociedadCodigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _tags {
            get {
                return this._tagsField;
            }
            set {
                if ((object.ReferenceEquals(this._tagsField, value) != true)) {
                    this._tagsField = value;
                    this.RaisePropertyChanged("_tags");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] _thumbnail {
            get {
                return this._thumbnailField;
            }
            set {
                if ((object.ReferenceEquals(this._thumbnailField, value) != true)) {
                    this._thumbnailField = value;
                    this.RaisePropertyChanged("_thumbnail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ArchivoAdjuntoTipoEn _tipoArchivo {
            get {
                return this._tipoArchivoField;
            }
            set {
                if ((this._tipoArchivoField.Equals(value) != true)) {
                    this._tipoArchivoField = value;
                    this.RaisePropertyChanged("_tipoArchivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool _transmitido {
            get {
                return this._transmitidoField;
            }
            set {
                if ((this._transmitidoField.Equals(value) != true)) {
                    this._transmitidoField = value;
                    this.RaisePropertyChanged("_transmitido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _usuario {
            get {
                return this._usuarioField;
            }
            set {
                if ((object.ReferenceEquals(this._usuarioField, value) != true)) {
                    this._usuarioField = value;
                    this.RaisePropertyChanged("_usuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long _version {
            get {
                return this._versionField;
            }
            set {
                if ((this._versionField.Equals(value) != true)) {
                    this._versionField = value;
                    this.RaisePropertyChanged("_version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool _wcfok {
            get {
                return this._wcfokField;
            }
            set {
                if ((this._wcfokField.Equals(value) != true)) {
                    this._wcfokField = value;
                    this.RaisePropertyChanged("_wcfok");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchivoAdjuntoTipoEn", Namespace="http://schemas.datacontract.org/2004/07/Beltatra.FACT.VO")]
    public enum ArchivoAdjuntoTipoEn : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NORMAL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POD = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FIRMA = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACUSE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IMPRESION_EN_DESTINO = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADJUNTO_POR_WEB = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ETIQUETA = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ALBARAN_CLIENTE = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FOTO = 8,
    }
}
