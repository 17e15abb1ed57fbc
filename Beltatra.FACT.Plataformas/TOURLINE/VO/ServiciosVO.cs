/*
 * Holds plain data objects for services. ServiciosVO groups a list of ServicioVO entries under an
 * agency code and a client code, and SpecialVO carries fifteen values for one record, including a
 * date and several SeAgency fields. Every setter stores its value and then calls OnPropertyChanged
 * with the property's own name, so listeners matched by name depend on these exact strings. The
 * two ObjectObservable types notify on every assignment, including inside their constructors.
 * SpecialVO, a BaseVO, notifies only when the new value differs, and its constructors write fields
 * directly without notifying.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    /// <summary>
    /// Groups the services for one agency and client. Both constructors go through the properties,
    /// so building an instance raises three change notifications.
    /// </summary>
    public class ServiciosVO : ObjectObservable
    {
        #region Datos
        private string _agenciaCargoCodigo;
        private string _clienteCodigo;
        /// <summary>
        /// Holds a list reference, not a copy. The parameterless constructor starts it empty, and
        /// the other stores whatever list, or null, it is given.
        /// </summary>
        private List<ServicioVO> _servicios;
        #endregion

        #region Constructores
        /// <summary>
        /// Defaults both codes to empty strings and creates a new empty list, so a fresh instance
        /// has no null members.
        /// </summary>
        public ServiciosVO()
        {
            AgenciaCargoCodigo = String.Empty;
            ClienteCodigo = String.Empty;

            Servicios = new List<ServicioVO>();
        }

        /// <summary>
        /// Stores the caller's list itself, so later Add or Remove calls on either side are seen by
        /// both. Null arguments pass through unchecked.
        /// </summary>
        public ServiciosVO(
            string _AgenciaCargoCodigo,
            string _ClienteCodigo,
            List<ServicioVO> _Servicios
        )
        {
            AgenciaCargoCodigo = _AgenciaCargoCodigo;
            ClienteCodigo = _ClienteCodigo;

            Servicios = _Servicios;
        }
        #endregion

        #region Propiedades
        public string AgenciaCargoCodigo
        {
            get { return _agenciaCargoCodigo; }
            set
            {
                _agenciaCargoCodigo = value;
                OnPropertyChanged("AgenciaCargoCodigo");
            }
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public List<ServicioVO> Servicios
        {
            get { return _servicios; }
            // There is no equality check, so assigning the same list again still raises the
            // Servicios notification. Adding items to the list raises nothing, because only a
            // reference replacement reaches this setter.
            set
            {
                _servicios = value;
                OnPropertyChanged("Servicios");
            }
        }
        #endregion
    }


    /// <summary>
    /// Represents one service entry of three strings. As in ServiciosVO, its setters and both
    /// constructors raise a notification on every assignment, whether or not the value changed.
    /// </summary>
    public class ServicioVO : ObjectObservable
    {
        #region Datos
        private string _tipo;
        private string _codigo;
        private string _descripcion;
        #endregion

        #region Constructores
        public ServicioVO()
        {
            Tipo = String.Empty;
            Codigo = String.Empty;
            Descripcion = String.Empty;
        }

        public ServicioVO(
            string _Tipo,
            string _Codigo,
            string _Descripcion
        )
        {
            Tipo = _Tipo;
            Codigo = _Codigo;
            Descripcion = _Descripcion;
        }
        #endregion

        #region Propiedades
        public string Tipo
        {
            get { return _tipo; }
            set
            {
                _tipo = value;
                OnPropertyChanged("Tipo");
            }
        }

        public string Codigo
        {
            get { return _codigo; }
            set
            {
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                _descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }
        #endregion
    }

    /// <summary>
    /// Each setter first compares the new value with the stored one and returns early when they are
    /// equal, so notifications fire only on real changes.
    /// </summary>
    public class SpecialVO : BaseVO
    {
        #region Datos
        private string _agenciaCargoCodigo;
        private string _agenciaOrigenCodigo;
        private string _clienteCodigo;
        private string _clienteReferencia;
        private string _horaMinima;
        private string _horaMaxima;
        private string _descripcion;
        private DateTime _fecha;
        private string _albaran;
        private string _seAgencyKm;
        private string _seAgencyTown;
        private string _seAgencyPostalCode;
        private string _seAgencyZone;
        private string _seAgencyName;
        private string _seAgencyCode;
        #endregion

        #region Constructores
        /// <summary>
        /// Writes the backing fields directly, so building an instance raises no notifications. All
        /// strings start empty rather than null.
        /// </summary>
        public SpecialVO()
        {
            _agenciaCargoCodigo = string.Empty;
            _agenciaOrigenCodigo = string.Empty;
            _clienteCodigo = string.Empty;
            _clienteReferencia = string.Empty;
            _horaMinima = string.Empty;
            _horaMaxima = string.Empty;
            _descripcion = String.Empty;
            // The date starts at the shared UbConstantes.FechaBase value rather than DateTime's
            // default, so code that checks for an unset date must compare against that constant.
            _fecha = Beltatra.Commons.VO.UbConstantes.FechaBase;
            _albaran = string.Empty;
            _seAgencyKm = string.Empty;
            _seAgencyTown = string.Empty;
            _seAgencyPostalCode = string.Empty;
            _seAgencyZone = string.Empty;
            _seAgencyName = string.Empty;
            _seAgencyCode = string.Empty;
        }

        /// <summary>
        /// Also writes fields directly, so null arguments are stored as null and no listener hears
        /// about the initial values. Fourteen of the parameters are strings, so callers must keep
        /// this exact order.
        /// </summary>
        public SpecialVO(
            string _AgenciaCargoCodigo,
            string _AgenciaOrigenCodigo,
            string _ClienteCodigo,
            string _ClienteReferencia,
            string _HoraMinima,
            string _HoraMaxima,
            string _Descripcion,
            DateTime _Fecha,
            string _Albaran,
            string _SeAgencyKm,
            string _SeAgencyTown,
                    string _SeAgencyPostalCode,
            string _SeAgencyZone,
            string _SeAgencyName,
            string _SeAgencyCode
        )
        {
            _agenciaCargoCodigo = _AgenciaCargoCodigo;
            _agenciaOrigenCodigo = _AgenciaOrigenCodigo;
            _clienteCodigo = _ClienteCodigo;
            _clienteReferencia = _ClienteReferencia;
            _horaMinima = _HoraMinima;
            _horaMaxima = _HoraMaxima;
            _descripcion = _Descripcion;
            _fecha = _Fecha;
            _albaran = _Albaran;
            _seAgencyKm = _SeAgencyKm;
            _seAgencyTown = _SeAgencyTown;
            _seAgencyPostalCode = _SeAgencyPostalCode;
            _seAgencyZone = _SeAgencyZone;
            _seAgencyName = _SeAgencyName;
            _seAgencyCode = _SeAgencyCode;
        }
        #endregion

        #region Propiedades
        public string AgenciaCargoCodigo
        {
            get { return _agenciaCargoCodigo; }
            set
            {
                // String equality compares contents ordinally, so setting an equal string from
                // another source does nothing. Null equals only null, so switching between null
                // and empty counts as a change.
                if (value == _agenciaCargoCodigo)
                {
                    return;
                }
                _agenciaCargoCodigo = value;
                OnPropertyChanged("AgenciaCargoCodigo");
            }
        }

        public string AgenciaOrigenCodigo
        {
            get { return _agenciaOrigenCodigo; }
            set
            {
                if (value == _agenciaOrigenCodigo)
                {
                    return;
                }
                _agenciaOrigenCodigo = value;
                OnPropertyChanged("AgenciaOrigenCodigo");
            }
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo)
                {
                    return;
                }
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public string ClienteReferencia
        {
            get { return _clienteReferencia; }
            set
            {
                if (value == _clienteReferencia)
                {
                    return;
                }
                _clienteReferencia = value;
                OnPropertyChanged("ClienteReferencia");
            }
        }

        public string HoraMinima
        {
            get { return _horaMinima; }
            set
            {
                if (value == _horaMinima)
                {
                    return;
                }
                _horaMinima = value;
                OnPropertyChanged("HoraMinima");
            }
        }

        public string HoraMaxima
        {
            get { return _horaMaxima; }
            set
            {
                if (value == _horaMaxima)
                {
                    return;
                }
                _horaMaxima = value;
                OnPropertyChanged("HoraMaxima");
            }
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (value == _descripcion)
                {
                    return;
                }
                _descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind therefore counts as unchanged and is not stored.
                if (value == _fecha)
                {
                    return;
                }
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }
        public string Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran)
                {
                    return;
                }
                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }
        /// <summary>
        /// The value is kept as a string, so no numeric parsing or range check happens and any text
        /// is accepted.
        /// </summary>
        public string SeAgencyKm
        {
            get { return _seAgencyKm; }
            set
            {
                if (value == _seAgencyKm)
                {
                    return;
                }
                _seAgencyKm = value;
                OnPropertyChanged("SeAgencyKm");
            }
        }
        public string SeAgencyTown
        {
            get { return _seAgencyTown; }
            set
            {
                if (value == _seAgencyTown)
                {
                    return;
                }
                _seAgencyTown = value;
                OnPropertyChanged("SeAgencyTown");
            }
        }
        public string SeAgencyPostalCode
        {
            get { return _seAgencyPostalCode; }
            set
            {
                if (value == _seAgencyPostalCode)
                {
                    return;
                }
                _seAgencyPostalCode = value;
                OnPropertyChanged("SeAgencyPostalCode");
            }
        }
        public string SeAgencyZone
        {
            get { return _seAgencyZone; }
            set
            {
                if (value == _seAgencyZone)
                {
                    return;
                }
                _seAgencyZone = value;
                OnPropertyChanged("SeAgencyZone");
            }
        }
        public string SeAgencyName
        {
            get { return _seAgencyName; }
            set
            {
                if (value == _seAgencyName)
                {
                    return;
                }
                _seAgencyName = value;
                OnPropertyChanged("SeAgencyName");
            }
        }
        public string SeAgencyCode
        {
            get { return _seAgencyCode; }
            set
            {
                if (value == _seAgencyCode)
                {
                    return;
                }
                // As with every setter here, the field is updated before OnPropertyChanged runs,
                // so a handler that reads SeAgencyCode sees the new value.
                _seAgencyCode = value;
                OnPropertyChanged("SeAgencyCode");
            }
        }
        #endregion
    }
}
