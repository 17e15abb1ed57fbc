/*
 * Describes a competitor linked to a CRM company. It holds an identity (code, ordinal, name and
 * competitor code), a decimal position, a billing figure and a percentage, a service description
 * and service type, and entry and removal dates with a user. Each setter skips a value equal to
 * the stored one, and otherwise stores the value and calls OnPropertyChanged with the property's
 * name. Clone returns a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Competidor de una empresa del CRM y el servicio que le presta.
    /// </summary>
    [Serializable()]
    public class CrmCompetidorVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// ConfigEmpresa and CrmEmpresaId are both long keys that start at 0, and nothing in this
        /// class ties one to the other.
        /// </summary>
        private long _configEmpresa;
        private string _codigo;
        /// <summary>
        /// Ordinal is a byte, so it holds 0 to 255. Assigning a wider integer needs an explicit
        /// cast, which wraps in an unchecked context (256 becomes 0) or throws OverflowException in
        /// a checked one.
        /// </summary>
        private byte _ordinal;
        private string _nombre;
        /// <summary>
        /// Latitud and Longitud start at 0 and are stored exactly as given, with decimal precision;
        /// no range is applied here.
        /// </summary>
        private decimal _latitud;
        private decimal _longitud;
        private DateTime _fecha;
        private DateTime _fechaBaja;
        private string _usuario;
        private string _competidorCodigo;
        private long _crmEmpresaId;
        private decimal _facturacion;
        private decimal _porcentaje;
        private string _servicioDescripcion;
        /// <summary>
        /// This is the one field the constructor leaves alone, so a new instance holds the default
        /// value of CrmServicioTipoEn.
        /// </summary>
        private CrmServicioTipoEn _servicioTipo;
        #endregion

        #region Constructores
        public CrmCompetidorVO()
        {
            _configEmpresa = 0;
            _codigo = string.Empty;
            _ordinal = 0;
            _nombre = string.Empty;
            _latitud = 0M;
            _longitud = 0M;
            _fecha = DateTime.MinValue;
            _fechaBaja = DateTime.MinValue;
            _usuario = string.Empty;
            _competidorCodigo = string.Empty;
            _crmEmpresaId = 0;
            _facturacion = 0M;
            _porcentaje = 0M;
            _servicioDescripcion = string.Empty;
        }
        #endregion

        #region Propiedades
        public long ConfigEmpresa
        {
            get { return _configEmpresa; }
            set
            {
                if (value == _configEmpresa)
                    return;

                _configEmpresa = value;
                OnPropertyChanged("ConfigEmpresa");
            }
        }
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo)
                    return;

                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        public byte Ordinal
        {
            get { return _ordinal; }
            set
            {
                if (value == _ordinal)
                    return;

                _ordinal = value;
                OnPropertyChanged("Ordinal");
            }
        }
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre)
                    return;

                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        public decimal Latitud
        {
            get { return _latitud; }
            set
            {
                // Decimal == compares numeric value, not scale: with 40.5M stored, assigning
                // 40.50M returns here, and the stored value keeps one decimal place.
                if (value == _latitud)
                    return;

                _latitud = value;
                OnPropertyChanged("Latitud");
            }
        }
        public decimal Longitud
        {
            get { return _longitud; }
            set
            {
                if (value == _longitud)
                    return;

                _longitud = value;
                OnPropertyChanged("Longitud");
            }
        }
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality uses ticks only, so reassigning the same instant with a
                // different Kind neither updates the field nor sends a notification.
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }
        public DateTime FechaBaja
        {
            get { return _fechaBaja; }
            set
            {
                if (value == _fechaBaja)
                    return;

                _fechaBaja = value;
                OnPropertyChanged("FechaBaja");
            }
        }
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (value == _usuario)
                    return;

                _usuario = value;
                OnPropertyChanged("Usuario");
            }
        }
        public string CompetidorCodigo
        {
            get { return _competidorCodigo; }
            set
            {
                if (value == _competidorCodigo)
                    return;

                _competidorCodigo = value;
                OnPropertyChanged("CompetidorCodigo");
            }
        }
        public long CrmEmpresaId
        {
            get { return _crmEmpresaId; }
            set
            {
                if (value == _crmEmpresaId)
                    return;

                _crmEmpresaId = value;
                OnPropertyChanged("CrmEmpresaId");
            }
        }
        /// <summary>
        /// Facturacion and Porcentaje are independent: nothing here computes one from the other or
        /// keeps Porcentaje within any range.
        /// </summary>
        public decimal Facturacion
        {
            get { return _facturacion; }
            set
            {
                if (value == _facturacion)
                    return;

                _facturacion = value;
                OnPropertyChanged("Facturacion");
            }
        }
        public decimal Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (value == _porcentaje)
                    return;

                _porcentaje = value;
                OnPropertyChanged("Porcentaje");
            }
        }
        public string ServicioDescripcion
        {
            get { return _servicioDescripcion; }
            set
            {
                if (value == _servicioDescripcion)
                    return;

                _servicioDescripcion = value;
                OnPropertyChanged("ServicioDescripcion");
            }
        }
        public CrmServicioTipoEn ServicioTipo
        {
            get { return _servicioTipo; }
            set
            {
                // The check uses the == operator of CrmServicioTipoEn, so it skips only the values
                // that type treats as equal.
                if (value == _servicioTipo)
                    return;

                _servicioTipo = value;
                OnPropertyChanged("ServicioTipo");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// MemberwiseClone copies each field as it stands; the numeric, date and string fields
        /// cannot be altered in place, so assigning them on the clone leaves the source as it was.
        /// </summary>
        public object Clone()
        {
            return (CrmCompetidorVO)this.MemberwiseClone();
        }
        #endregion
    }
}
