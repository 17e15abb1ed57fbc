/*
 * Holds, as a bindable value object, the web service settings of a route for a given client and
 * department: a numeric route code, place fields, the four fields ending in WS and two timestamps.
 * Each setter compares with the stored value, returns on equality and otherwise stores the value
 * and announces the property by name through OnPropertyChanged from BaseVO. The constructor only
 * sets defaults and Clone makes a shallow copy; no field is derived from or linked to another.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Credenciales del servicio web de una ruta para un cliente y departamento.
    /// </summary>
    [Serializable()]
    public class WebServiceRutaCliDepVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// The only numeric field: 0 is the default, and int == means setting 0 on a fresh object
        /// raises nothing.
        /// </summary>
        private int _rutaCodigo;
        private string _clienteCodigo;
        private string _proveedorId;
        /// <summary>
        /// Departamento and DepartamentoCodigo are separate strings; assigning one never updates
        /// the other, so callers that need both must set both.
        /// </summary>
        private string _departamento;
        private string _municipio;
        private string _subMunicipio;
        private string _sector;
        private DateTime _timeStampAlta;
        private DateTime _timeStampModificacion;
        private string _idMD5;
        /// <summary>
        /// The four WS fields are plain strings stored exactly as given and returned as is by their
        /// getters.
        /// </summary>
        private string _clienteWS;
        private string _agenciaWS;
        private string _claveWS;
        private string _usuarioWS;
        private string _departamentoCodigo;
        #endregion

        #region Constructores
        /// <summary>
        /// Assigns the fields directly, so no notification is raised while building; strings start
        /// empty and both timestamps at DateTime.MinValue.
        /// </summary>
        public WebServiceRutaCliDepVO()
        {
            _rutaCodigo = 0;
            _clienteCodigo = string.Empty;
            _proveedorId = string.Empty;
            _departamento = string.Empty;
            _municipio = string.Empty;
            _subMunicipio = string.Empty;
            _sector = string.Empty;
            _timeStampAlta = DateTime.MinValue;
            _timeStampModificacion = DateTime.MinValue;
            _idMD5 = string.Empty;
            _clienteWS = string.Empty;
            _agenciaWS = string.Empty;
            _claveWS = string.Empty;
            _usuarioWS = string.Empty;
            _departamentoCodigo = string.Empty;
        }
        #endregion

        #region Propiedades
        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                // Two ints are equal only when numerically the same, so only a real change of
                // route code gets past this check and notifies.
                if (value == _rutaCodigo)
                    return;

                _rutaCodigo = value;
                OnPropertyChanged("RutaCodigo");
            }
        }
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // String comparison is by content and case-sensitive: changing "c1" to "C1" counts
                // as a change and notifies.
                if (value == _clienteCodigo)
                    return;

                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }
        public string ProveedorId
        {
            get { return _proveedorId; }
            set
            {
                if (value == _proveedorId)
                    return;

                _proveedorId = value;
                OnPropertyChanged("ProveedorId");
            }
        }
        public string Departamento
        {
            get { return _departamento; }
            set
            {
                if (value == _departamento)
                    return;

                _departamento = value;
                OnPropertyChanged("Departamento");
            }
        }
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                if (value == _municipio)
                    return;

                _municipio = value;
                OnPropertyChanged("Municipio");
            }
        }
        public string SubMunicipio
        {
            get { return _subMunicipio; }
            set
            {
                if (value == _subMunicipio)
                    return;

                _subMunicipio = value;
                OnPropertyChanged("SubMunicipio");
            }
        }
        public string Sector
        {
            get { return _sector; }
            set
            {
                if (value == _sector)
                    return;

                _sector = value;
                OnPropertyChanged("Sector");
            }
        }
        public DateTime TimeStampAlta
        {
            get { return _timeStampAlta; }
            set
            {
                // DateTime == ignores Kind, so re-setting the same instant with a different Kind
                // is dropped and the stored Kind stays.
                if (value == _timeStampAlta)
                    return;

                _timeStampAlta = value;
                OnPropertyChanged("TimeStampAlta");
            }
        }
        public DateTime TimeStampModificacion
        {
            get { return _timeStampModificacion; }
            set
            {
                if (value == _timeStampModificacion)
                    return;

                _timeStampModificacion = value;
                OnPropertyChanged("TimeStampModificacion");
            }
        }
        public string IdMD5
        {
            get { return _idMD5; }
            set
            {
                if (value == _idMD5)
                    return;

                _idMD5 = value;
                OnPropertyChanged("IdMD5");
            }
        }
        public string ClienteWS
        {
            get { return _clienteWS; }
            set
            {
                if (value == _clienteWS)
                    return;

                _clienteWS = value;
                OnPropertyChanged("ClienteWS");
            }
        }
        public string AgenciaWS
        {
            get { return _agenciaWS; }
            set
            {
                if (value == _agenciaWS)
                    return;

                _agenciaWS = value;
                OnPropertyChanged("AgenciaWS");
            }
        }
        public string ClaveWS
        {
            get { return _claveWS; }
            set
            {
                if (value == _claveWS)
                    return;

                // The value is kept as assigned; the same equality rule applies, so reassigning
                // identical text raises nothing.
                _claveWS = value;
                OnPropertyChanged("ClaveWS");
            }
        }
        public string UsuarioWS
        {
            get { return _usuarioWS; }
            set
            {
                if (value == _usuarioWS)
                    return;

                _usuarioWS = value;
                OnPropertyChanged("UsuarioWS");
            }
        }
        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value == _departamentoCodigo)
                    return;

                _departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            // Shallow copy of every field, base class fields included, made without calling any
            // setter; strings are shared immutable instances, so changing a property on the copy
            // leaves the original as it was.
            return (WebServiceRutaCliDepVO)this.MemberwiseClone();
        }
        #endregion
    }
}
