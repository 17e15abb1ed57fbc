/*
 * Describes one stored file and the business records it is linked to, keeping identifiers, version
 * data, size, hash, thumbnail bytes, links held as numeric ids, and transfer-status flags. The
 * parameterless constructor gives it a fresh GUID, the current local time and a generic MIME type,
 * writing fields directly. The other constructor routes fifteen values through the properties,
 * which raises a notification for each one. Info builds a one-line summary from the creation date,
 * the client code and every link id above zero. Some setters notify on every assignment and others
 * only when the value changes.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Marked for runtime serialization, so all instance fields, including the thumbnail byte
    /// array, form the serialized state.
    /// </summary>
    [Serializable] public class ArchivoInfoVO : BaseVO
    {
        private string _nombre;
        private string _descripcion;
        private string _archivoGUID;
        private Int64 _version;
        private DateTime _fechaUltimaVersion;
        private string _tags;
        private string _sociedadCodigo;
        private string _clienteCodigo;
        private string _personaCodigo;
        private string _proveedorCodigo;
        private string _documentoGUID;
        private string _extension;
        private ArchivoAdjuntoTipoEn _tipoArchivo;
        private string _hash;
        private Int64 _sizeInBytes;
        /// <summary>
        /// Holds the array reference as given, so later changes made by the caller to that array
        /// show through this property.
        /// </summary>
        private byte[] _thumbnail;
        private Int64 _albaranAsociado;
        private Int64 _facturaAsociada;
        private bool _transmitido;
        private string _usuario;
        /// <summary>
        /// long and Int64 are the same type; the two spellings are interchangeable for these link
        /// ids.
        /// </summary>
        private long _servicioAsociado;
        private long _direccionServicioAsociado;
        private long _recogidaAsociada;
        private long _emailAsociado;
        private string _mimeType;
        private bool _ftp1ok;
        private bool _ftp2ok;
        private bool _ftp3ok;
        private bool _wcfok;
        private string _serieFactura;
        private string _numeroFactura;

        #region Constructores
        /// <summary>
        /// Fields not assigned here keep language defaults: RecogidaAsociada and EmailAsociado are
        /// 0, the FTP and WCF flags are false, and SerieFactura and NumeroFactura are null.
        /// </summary>
        public ArchivoInfoVO()
        {
            _nombre = String.Empty;
            _descripcion = String.Empty;
            // The "D" format gives the 36-character hyphenated form. Each new instance gets a
            // different identifier unless a caller overwrites it.
            _archivoGUID = Guid.NewGuid().ToString("D");
            _version = 0;
            _tags = String.Empty;
            _sociedadCodigo = String.Empty;
            _clienteCodigo = String.Empty;
            _personaCodigo = String.Empty;
            _proveedorCodigo = String.Empty;
            _documentoGUID = String.Empty;
            _extension = String.Empty;
            _tipoArchivo = ArchivoAdjuntoTipoEn.NORMAL;
            _hash = string.Empty;
            _sizeInBytes = 0;
            // A null thumbnail means none is present, so readers must handle null.
            _thumbnail = null;
            _albaranAsociado = 0;
            _facturaAsociada = 0;
            _transmitido = false;
            _usuario = string.Empty;
            _servicioAsociado = 0;
            _direccionServicioAsociado = 0;
            // A generic MIME type is kept until a real one is set.
            _mimeType = "application/unknown";
            // Local time rather than UTC, so the value depends on the machine's time zone.
            _fechaUltimaVersion = DateTime.Now;
        }

        //population code start
        public ArchivoInfoVO(string _Nombre, string _Descripcion, string _ArchivoGUID, Int64 _Version, DateTime _FechaUltimaVersion, string _Tags, string _SociedadCodigo, string _ClienteCodigo, string _PersonaCodigo, string _ProveedorCodigo, string _DocumentoGUID, string _Extension, ArchivoAdjuntoTipoEn _TipoArchivo, string _Hash, Int64 _SizeInBytes)
        {
            // Assigning through the properties raises one notification per value. Fields outside
            // the parameter list keep language defaults, so MimeType and Usuario are null here,
            // not the values the parameterless constructor gives.
            Nombre = _Nombre;
            Descripcion = _Descripcion;
            ArchivoGUID = _ArchivoGUID;
            Version = _Version;
            FechaUltimaVersion = _FechaUltimaVersion;
            Tags = _Tags;
            SociedadCodigo = _SociedadCodigo;
            ClienteCodigo = _ClienteCodigo;
            PersonaCodigo = _PersonaCodigo;
            ProveedorCodigo = _ProveedorCodigo;
            DocumentoGUID = _DocumentoGUID;
            Extension = _Extension;
            TipoArchivo = _TipoArchivo;
            Hash = _Hash;
            SizeInBytes = _SizeInBytes;
        }
        //population code end
        #endregion

        public string Info()
        {
            // In a custom format, "/" is replaced by the current culture's date separator, so the
            // text can contain a character other than a slash.
            string s = Creado.ToString("dd/MM/yyyy");

            // Both null and empty client codes are left out, so no stray space is added.
            if (!string.IsNullOrEmpty(ClienteCodigo))
            {
                s += " " + ClienteCodigo;
            }

            // Each link is shown only when its id is above zero, in a fixed order: Alb., Rec.,
            // Fac., Dir., Email, Servicio. For example, client "C1" with AlbaranAsociado 12 and
            // FacturaAsociada 7 gives the date followed by " C1 Alb. 12 Fac. 7". Zero or negative
            // ids add nothing.
            if (AlbaranAsociado > 0)
            {
                s += string.Format(" Alb. {0}", AlbaranAsociado);
            }

            if (RecogidaAsociada > 0)
            {
                s += string.Format(" Rec. {0}", RecogidaAsociada);
            }

            if (FacturaAsociada > 0)
            {
                s += string.Format(" Fac. {0}", FacturaAsociada);
            }

            if (DireccionServicioAsociado > 0)
            {
                s += string.Format(" Dir. {0}", DireccionServicioAsociado);
            }

            if (EmailAsociado > 0)
            {
                s += string.Format(" Email {0}", EmailAsociado);
            }

            if (ServicioAsociado > 0)
            {
                s += string.Format(" Servicio {0}", ServicioAsociado);
            }

            // With no client and no positive link, the result is just the formatted date.
            return s;
        }

        #region Propiedades
        /// <summary>
        /// This setter and those down to Thumbnail store the value and notify unconditionally, even
        /// when the new value equals the old one.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; base.OnPropertyChanged("Nombre"); }
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; base.OnPropertyChanged("Descripcion"); }
        }

        /// <summary>
        /// Any string is accepted; nothing checks that it is in GUID form.
        /// </summary>
        public string ArchivoGUID
        {
            get { return _archivoGUID; }
            set { _archivoGUID = value; base.OnPropertyChanged("ArchivoGUID"); }
        }

        public System.Int64 Version
        {
            get { return _version; }
            set { _version = value; base.OnPropertyChanged("Version"); }
        }

        public System.DateTime FechaUltimaVersion
        {
            get { return _fechaUltimaVersion; }
            set { _fechaUltimaVersion = value; base.OnPropertyChanged("FechaUltimaVersion"); }
        }

        public string Tags
        {
            get { return _tags; }
            set { _tags = value; base.OnPropertyChanged("Tags"); }
        }

        public string SociedadCodigo
        {
            get { return _sociedadCodigo; }
            set { _sociedadCodigo = value; base.OnPropertyChanged("SociedadCodigo"); }
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set { _clienteCodigo = value; base.OnPropertyChanged("ClienteCodigo"); }
        }

        public string PersonaCodigo
        {
            get { return _personaCodigo; }
            set { _personaCodigo = value; base.OnPropertyChanged("PersonaCodigo"); }
        }

        public string ProveedorCodigo
        {
            get { return _proveedorCodigo; }
            set { _proveedorCodigo = value; base.OnPropertyChanged("ProveedorCodigo"); }
        }

        public string DocumentoGUID
        {
            get { return _documentoGUID; }
            set { _documentoGUID = value; base.OnPropertyChanged("DocumentoGUID"); }
        }

        public string Extension
        {
            get { return _extension; }
            set { _extension = value; base.OnPropertyChanged("Extension"); }
        }

        public ArchivoAdjuntoTipoEn TipoArchivo
        {
            get { return _tipoArchivo; }
            set { _tipoArchivo = value; base.OnPropertyChanged("TipoArchivo"); }
        }

        public string Hash
        {
            get { return _hash; }
            set { _hash = value; base.OnPropertyChanged("Hash"); }
        }

        public System.Int64 SizeInBytes
        {
            get { return _sizeInBytes; }
            set { _sizeInBytes = value; base.OnPropertyChanged("SizeInBytes"); }
        }

        /// <summary>
        /// Assigning a different array with the same bytes still notifies, because this setter does
        /// not compare.
        /// </summary>
        public byte[] Thumbnail
        {
            get { return _thumbnail; }
            set { _thumbnail = value; base.OnPropertyChanged("Thumbnail"); }
        }

        /// <summary>
        /// From here on, the setters compare first and skip both the store and the notification
        /// when the value is unchanged.
        /// </summary>
        public long AlbaranAsociado
        {
            get { return _albaranAsociado; }
            set
            {
                if (value == _albaranAsociado) return;
                _albaranAsociado = value;
                base.OnPropertyChanged("AlbaranAsociado");
            }
        }

        public long FacturaAsociada
        {
            get { return _facturaAsociada; }
            set
            {
                if (value == _facturaAsociada) return;
                _facturaAsociada = value;
                base.OnPropertyChanged("FacturaAsociada");
            }
        }

        public bool Transmitido
        {
            get { return _transmitido; }
            set
            {
                if (value == _transmitido) return;
                _transmitido = value;
                base.OnPropertyChanged("Transmitido");
            }
        }

        public string Usuario
        {
            get { return _usuario; }
            set
            {
                // Ordinal content comparison: null and empty count as different, so moving between
                // them notifies.
                if (value == _usuario) return;
                _usuario = value;
                base.OnPropertyChanged("Usuario");
            }
        }

        public long ServicioAsociado
        {
            get { return _servicioAsociado; }
            set
            {
                if (value == _servicioAsociado) return;
                _servicioAsociado = value;
                base.OnPropertyChanged("ServicioAsociado");
            }
        }

        public long DireccionServicioAsociado
        {
            get { return _direccionServicioAsociado; }
            set
            {
                if (value == _direccionServicioAsociado) return;
                _direccionServicioAsociado = value;
                base.OnPropertyChanged("DireccionServicioAsociado");
            }
        }

        public long RecogidaAsociada
        {
            get { return _recogidaAsociada; }
            set
            {
                if (value == _recogidaAsociada) return;
                _recogidaAsociada = value;
                base.OnPropertyChanged("RecogidaAsociada");
            }
        }

        public long EmailAsociado
        {
            get { return _emailAsociado; }
            set
            {
                if (value == _emailAsociado) return;
                _emailAsociado = value;
                base.OnPropertyChanged("EmailAsociado");
            }
        }

        public string MimeType
        {
            get { return _mimeType; }
            set
            {
                if (value == _mimeType) return;
                _mimeType = value;
                base.OnPropertyChanged("MimeType");
            }
        }

        /// <summary>
        /// Each transfer flag is independent of the others; nothing here derives Transmitido from
        /// them or the reverse.
        /// </summary>
        public bool Ftp1ok
        {
            get { return _ftp1ok; }
            set
            {
                if (value == _ftp1ok) return;
                _ftp1ok = value;
                base.OnPropertyChanged("Ftp1ok");
            }
        }

        public bool Ftp2ok
        {
            get { return _ftp2ok; }
            set
            {
                if (value == _ftp2ok) return;
                _ftp2ok = value;
                base.OnPropertyChanged("Ftp2ok");
            }
        }

        public bool Ftp3ok
        {
            get { return _ftp3ok; }
            set
            {
                if (value == _ftp3ok) return;
                _ftp3ok = value;
                base.OnPropertyChanged("Ftp3ok");
            }
        }

        public bool Wcfok
        {
            get { return _wcfok; }
            set
            {
                if (value == _wcfok) return;
                _wcfok = value;
                base.OnPropertyChanged("Wcfok");
            }
        }

        public string SerieFactura
        {
            get { return _serieFactura; }
            set
            {
                if (value == _serieFactura) return;
                _serieFactura = value;
                base.OnPropertyChanged("SerieFactura");
            }
        }

        /// <summary>
        /// Only the last setters hold SerieFactura and NumeroFactura, as strings with no format
        /// check.
        /// </summary>
        public string NumeroFactura
        {
            get { return _numeroFactura; }
            set
            {
                if (value == _numeroFactura) return;
                _numeroFactura = value;
                base.OnPropertyChanged("NumeroFactura");
            }
        }
        #endregion
    }
}
