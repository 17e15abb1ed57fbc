/*
 * Carries one record of a device's access to the web API as a bindable value object. It has
 * private fields with fixed defaults, properties whose setters store a new value and announce it
 * by name through OnPropertyChanged from BaseVO, and a shallow Clone. Every setter first compares
 * the incoming value with the stored one and returns on equality, so assigning the same value
 * twice raises nothing the second time. No property reads another, so assignments can come in any
 * order and give the same final state.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Acceso a la API web desde un dispositivo.
    /// </summary>
    [Serializable()]
    public class WebApiAccesoVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// Each field backs the property of the same name; after the constructor only the setters
        /// and Clone write them.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private string _accesoProcesoOk;
        private DateTime _accesoInicio;
        private string _accesoDispositivoAlias;
        private string _accesoUsuarioAppSistema;
        private string _accesoUsuarioAppProveedor;
        private string _accesoUsuarioAppCliente;
        private string _accesoUsuarioAppOperador;
        private string _accesoRutaActual;
        private string _accesoTituloDialogo;
        private string _accesoSistemaOperativo;
        /// <summary>
        /// Two coordinate pairs are kept side by side, ValorGPSLatitud/ValorGPSLongitud and
        /// Latitud/Longitud; nothing in this class copies one pair into the other, and any decimal
        /// is accepted for either.
        /// </summary>
        private decimal _valorGPSLatitud;
        private decimal _valorGPSLongitud;
        private decimal _valorGPSGuardiaEnMinutosInicio;
        private DateTime _timeStampAlta;
        private DateTime _timeStampModificacion;
        private string _idMD5;
        private string _iD_PAQUETE__PAQUETE;
        private decimal _latitud;
        private decimal _longitud;
        private string _nUMERO__PAQUETE;
        #endregion

        #region Constructores
        /// <summary>
        /// Writes the fields directly rather than through the properties, so building an instance
        /// raises no change notification. Every string starts as string.Empty, so a fresh object
        /// never returns null, although any setter will store null if given it.
        /// </summary>
        public WebApiAccesoVO()
        {
            _codigo = string.Empty;
            _descripcion = string.Empty;
            _accesoProcesoOk = string.Empty;
            // DateTime is not nullable, so DateTime.MinValue is what a fresh instance reports for
            // every date until one is assigned.
            _accesoInicio = DateTime.MinValue;
            _accesoDispositivoAlias = string.Empty;
            _accesoUsuarioAppSistema = string.Empty;
            _accesoUsuarioAppProveedor = string.Empty;
            _accesoUsuarioAppCliente = string.Empty;
            _accesoUsuarioAppOperador = string.Empty;
            _accesoRutaActual = string.Empty;
            _accesoTituloDialogo = string.Empty;
            _accesoSistemaOperativo = string.Empty;
            // Zero is also a real coordinate, so a default position cannot be told apart from one
            // set to latitude or longitude zero.
            _valorGPSLatitud = 0M;
            _valorGPSLongitud = 0M;
            _valorGPSGuardiaEnMinutosInicio = 0M;
            _timeStampAlta = DateTime.MinValue;
            _timeStampModificacion = DateTime.MinValue;
            _idMD5 = string.Empty;
            _iD_PAQUETE__PAQUETE = string.Empty;
            _latitud = 0M;
            _longitud = 0M;
            _nUMERO__PAQUETE = string.Empty;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // String == compares contents, so a different instance holding the same text is
                // ignored; null and string.Empty differ, so setting null over the default does
                // store it and notify.
                if (value == _codigo)
                    return;

                _codigo = value;
                // The notification carries the property name as a literal string; it must stay
                // identical to the property name, or listeners matching on the name will not see
                // the change.
                OnPropertyChanged("Codigo");
            }
        }
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (value == _descripcion)
                    return;

                _descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }
        public string AccesoProcesoOk
        {
            get { return _accesoProcesoOk; }
            set
            {
                if (value == _accesoProcesoOk)
                    return;

                _accesoProcesoOk = value;
                OnPropertyChanged("AccesoProcesoOk");
            }
        }
        public DateTime AccesoInicio
        {
            get { return _accesoInicio; }
            set
            {
                // DateTime == compares ticks only and ignores Kind, so a value with the same ticks
                // but another Kind, such as Utc over Local, counts as unchanged: the old Kind is
                // kept and nothing is raised.
                if (value == _accesoInicio)
                    return;

                _accesoInicio = value;
                OnPropertyChanged("AccesoInicio");
            }
        }
        public string AccesoDispositivoAlias
        {
            get { return _accesoDispositivoAlias; }
            set
            {
                if (value == _accesoDispositivoAlias)
                    return;

                _accesoDispositivoAlias = value;
                OnPropertyChanged("AccesoDispositivoAlias");
            }
        }
        public string AccesoUsuarioAppSistema
        {
            get { return _accesoUsuarioAppSistema; }
            set
            {
                if (value == _accesoUsuarioAppSistema)
                    return;

                _accesoUsuarioAppSistema = value;
                OnPropertyChanged("AccesoUsuarioAppSistema");
            }
        }
        public string AccesoUsuarioAppProveedor
        {
            get { return _accesoUsuarioAppProveedor; }
            set
            {
                if (value == _accesoUsuarioAppProveedor)
                    return;

                _accesoUsuarioAppProveedor = value;
                OnPropertyChanged("AccesoUsuarioAppProveedor");
            }
        }
        public string AccesoUsuarioAppCliente
        {
            get { return _accesoUsuarioAppCliente; }
            set
            {
                if (value == _accesoUsuarioAppCliente)
                    return;

                _accesoUsuarioAppCliente = value;
                OnPropertyChanged("AccesoUsuarioAppCliente");
            }
        }
        public string AccesoUsuarioAppOperador
        {
            get { return _accesoUsuarioAppOperador; }
            set
            {
                if (value == _accesoUsuarioAppOperador)
                    return;

                _accesoUsuarioAppOperador = value;
                OnPropertyChanged("AccesoUsuarioAppOperador");
            }
        }
        public string AccesoRutaActual
        {
            get { return _accesoRutaActual; }
            set
            {
                if (value == _accesoRutaActual)
                    return;

                _accesoRutaActual = value;
                OnPropertyChanged("AccesoRutaActual");
            }
        }
        public string AccesoTituloDialogo
        {
            get { return _accesoTituloDialogo; }
            set
            {
                if (value == _accesoTituloDialogo)
                    return;

                _accesoTituloDialogo = value;
                OnPropertyChanged("AccesoTituloDialogo");
            }
        }
        public string AccesoSistemaOperativo
        {
            get { return _accesoSistemaOperativo; }
            set
            {
                if (value == _accesoSistemaOperativo)
                    return;

                _accesoSistemaOperativo = value;
                OnPropertyChanged("AccesoSistemaOperativo");
            }
        }
        public decimal ValorGPSLatitud
        {
            get { return _valorGPSLatitud; }
            set
            {
                // Decimal == compares numeric value, not scale: with 1.5M stored, assigning 1.50M
                // returns here, keeps 1.5M and raises nothing.
                if (value == _valorGPSLatitud)
                    return;

                _valorGPSLatitud = value;
                OnPropertyChanged("ValorGPSLatitud");
            }
        }
        public decimal ValorGPSLongitud
        {
            get { return _valorGPSLongitud; }
            set
            {
                if (value == _valorGPSLongitud)
                    return;

                _valorGPSLongitud = value;
                OnPropertyChanged("ValorGPSLongitud");
            }
        }
        public decimal ValorGPSGuardiaEnMinutosInicio
        {
            get { return _valorGPSGuardiaEnMinutosInicio; }
            set
            {
                if (value == _valorGPSGuardiaEnMinutosInicio)
                    return;

                _valorGPSGuardiaEnMinutosInicio = value;
                OnPropertyChanged("ValorGPSGuardiaEnMinutosInicio");
            }
        }
        public DateTime TimeStampAlta
        {
            get { return _timeStampAlta; }
            set
            {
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
        /// <summary>
        /// Stored exactly as given; nothing here computes it from the other fields or checks its
        /// format.
        /// </summary>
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
        public string ID_PAQUETE__PAQUETE
        {
            get { return _iD_PAQUETE__PAQUETE; }
            set
            {
                if (value == _iD_PAQUETE__PAQUETE)
                    return;

                _iD_PAQUETE__PAQUETE = value;
                // The name sent is written with its double underscore, exactly as the property is
                // declared.
                OnPropertyChanged("ID_PAQUETE__PAQUETE");
            }
        }
        /// <summary>
        /// Independent of ValorGPSLatitud: setting either leaves the other unchanged.
        /// </summary>
        public decimal Latitud
        {
            get { return _latitud; }
            set
            {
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
        public string NUMERO__PAQUETE
        {
            get { return _nUMERO__PAQUETE; }
            set
            {
                if (value == _nUMERO__PAQUETE)
                    return;

                _nUMERO__PAQUETE = value;
                OnPropertyChanged("NUMERO__PAQUETE");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// MemberwiseClone copies every instance field, including those declared in BaseVO, without
        /// running any setter, so making the copy raises no notification. Value fields are
        /// duplicated and string fields share the same immutable instances, so later assignments on
        /// either object never reach the other.
        /// </summary>
        public object Clone()
        {
            return (WebApiAccesoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
