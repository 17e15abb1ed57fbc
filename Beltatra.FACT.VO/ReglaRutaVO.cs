/*
 * Stores the fields of one routing rule: criteria fields such as client, department, group,
 * province, postal code, countries and a weight range; the route and agency it assigns; a
 * priority; restriction flags; and a block of RXT_ fields. Every property follows one pattern:
 * compare with the stored value, return early when equal, otherwise store it and call
 * OnPropertyChanged with the literal property name. No setter validates a value or relates one
 * field to another. Clone returns a shallow copy. Its fields are all strings, numbers, bools or a
 * DateTime, so the copy can be changed without touching the original.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Regla que asigna ruta y agencia a los envíos que cumplen sus condiciones.
    /// </summary>
    [Serializable()]
    public class ReglaRutaVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// The identifier is a long, so values beyond the int range fit; it starts at 0.
        /// </summary>
        private long _rXT_Id;
        private string _rXT_Nombre;
        private string _rXT_Descripcion;
        private string _rXT_Latitud;
        private string _rXT_Longitud;
        private string _rXT_Ciudad;
        private string _rXT_Tipo;
        private string _rXT_Estilo;
        private string _rXT_TiempoEstado1;
        private string _rXT_TiempoEstado2;
        /// <summary>
        /// The two RXT_Occ values are decimals, so equality ignores scale here too.
        /// </summary>
        private decimal _rXT_Occ1;
        private decimal _rXT_Occ2;
        private int _rXT_Prioridad;
        private string _rXT_Correos;
        private int _rXT_UsarEstado;
        private bool _rXT_Activo;
        private bool _rXT_Default;
        private bool _rXT_ObligatorioCorreo;
        private bool _rXT_Muestreo;
        /// <summary>
        /// Cannot be null, so it starts at DateTime.MinValue and reads as that until assigned.
        /// </summary>
        private DateTime _rXT_GuiaMensajero;
        private bool _rXT_Eliminado;
        private string _rXT_TablaExterna;
        private string _agenciaAsignada;
        private string _articuloLocal;
        private string _clienteCodigo;
        private string _departamentoCodigo;
        private string _grupoCodigo;
        private string _nombre;
        private int _prioridad;
        private string _provinciaCodigo;
        private bool _restriccionDeInternacional;
        private bool _restriccionDePuente;
        private bool _restriccionDeRecogida;
        private int _rutaAsignada;
        /// <summary>
        /// These three strings get their empty value from field initialisers, which run before the
        /// constructor body; the constructor does not reassign them.
        /// </summary>
        private string _codigoPostal = string.Empty;
        private string _paisCodigo = string.Empty;
        private string _paisCodigoDiferente = string.Empty;
        /// <summary>
        /// Neither the constructor nor an initialiser sets the weight bounds, so both start at the
        /// decimal default 0M, giving a fresh rule the range 0 to 0.
        /// </summary>
        private decimal _pesoDesde;
        private decimal _pesoHasta;
        #endregion

        #region Constructores
        /// <summary>
        /// Sets every other field to empty, 0, 0M, false or DateTime.MinValue, so no string starts
        /// null.
        /// </summary>
        public ReglaRutaVO()
        {
            _rXT_Id = 0;
            _rXT_Nombre = string.Empty;
            _rXT_Descripcion = string.Empty;
            _rXT_Latitud = string.Empty;
            _rXT_Longitud = string.Empty;
            _rXT_Ciudad = string.Empty;
            _rXT_Tipo = string.Empty;
            _rXT_Estilo = string.Empty;
            _rXT_TiempoEstado1 = string.Empty;
            _rXT_TiempoEstado2 = string.Empty;
            _rXT_Occ1 = 0M;
            _rXT_Occ2 = 0M;
            _rXT_Prioridad = 0;
            _rXT_Correos = string.Empty;
            _rXT_UsarEstado = 0;
            _rXT_Activo = false;
            _rXT_Default = false;
            _rXT_ObligatorioCorreo = false;
            _rXT_Muestreo = false;
            _rXT_GuiaMensajero = DateTime.MinValue;
            _rXT_Eliminado = false;
            _rXT_TablaExterna = string.Empty;
            _agenciaAsignada = string.Empty;
            _articuloLocal = string.Empty;
            _clienteCodigo = string.Empty;
            _departamentoCodigo = string.Empty;
            _grupoCodigo = string.Empty;
            _nombre = string.Empty;
            _prioridad = 0;
            _provinciaCodigo = string.Empty;
            _restriccionDeInternacional = false;
            _restriccionDePuente = false;
            _restriccionDeRecogida = false;
            _rutaAsignada = 0;
        }
        #endregion

        #region Propiedades
        public long RXT_Id
        {
            get { return _rXT_Id; }
            set
            {
                // Assigning the current identifier again, for example 0 on a fresh rule, returns
                // early and raises nothing.
                if (value == _rXT_Id)
                    return;

                _rXT_Id = value;
                OnPropertyChanged("RXT_Id");
            }
        }
        public string RXT_Nombre
        {
            get { return _rXT_Nombre; }
            set
            {
                // Assigning null over the initial empty name counts as a change and notifies,
                // since null and empty are not equal.
                if (value == _rXT_Nombre)
                    return;

                _rXT_Nombre = value;
                OnPropertyChanged("RXT_Nombre");
            }
        }
        public string RXT_Descripcion
        {
            get { return _rXT_Descripcion; }
            set
            {
                if (value == _rXT_Descripcion)
                    return;

                _rXT_Descripcion = value;
                OnPropertyChanged("RXT_Descripcion");
            }
        }
        public string RXT_Latitud
        {
            get { return _rXT_Latitud; }
            set
            {
                if (value == _rXT_Latitud)
                    return;

                _rXT_Latitud = value;
                OnPropertyChanged("RXT_Latitud");
            }
        }
        public string RXT_Longitud
        {
            get { return _rXT_Longitud; }
            set
            {
                if (value == _rXT_Longitud)
                    return;

                _rXT_Longitud = value;
                OnPropertyChanged("RXT_Longitud");
            }
        }
        public string RXT_Ciudad
        {
            get { return _rXT_Ciudad; }
            set
            {
                if (value == _rXT_Ciudad)
                    return;

                _rXT_Ciudad = value;
                OnPropertyChanged("RXT_Ciudad");
            }
        }
        public string RXT_Tipo
        {
            get { return _rXT_Tipo; }
            set
            {
                if (value == _rXT_Tipo)
                    return;

                _rXT_Tipo = value;
                OnPropertyChanged("RXT_Tipo");
            }
        }
        public string RXT_Estilo
        {
            get { return _rXT_Estilo; }
            set
            {
                if (value == _rXT_Estilo)
                    return;

                _rXT_Estilo = value;
                OnPropertyChanged("RXT_Estilo");
            }
        }
        public string RXT_TiempoEstado1
        {
            get { return _rXT_TiempoEstado1; }
            set
            {
                if (value == _rXT_TiempoEstado1)
                    return;

                _rXT_TiempoEstado1 = value;
                OnPropertyChanged("RXT_TiempoEstado1");
            }
        }
        public string RXT_TiempoEstado2
        {
            get { return _rXT_TiempoEstado2; }
            set
            {
                if (value == _rXT_TiempoEstado2)
                    return;

                _rXT_TiempoEstado2 = value;
                OnPropertyChanged("RXT_TiempoEstado2");
            }
        }
        public decimal RXT_Occ1
        {
            get { return _rXT_Occ1; }
            set
            {
                // 1.5M and 1.50M compare equal, so assigning one over the other keeps the old
                // scale and announces nothing.
                if (value == _rXT_Occ1)
                    return;

                _rXT_Occ1 = value;
                OnPropertyChanged("RXT_Occ1");
            }
        }
        public decimal RXT_Occ2
        {
            get { return _rXT_Occ2; }
            set
            {
                if (value == _rXT_Occ2)
                    return;

                _rXT_Occ2 = value;
                OnPropertyChanged("RXT_Occ2");
            }
        }
        public int RXT_Prioridad
        {
            get { return _rXT_Prioridad; }
            set
            {
                // RXT_Prioridad and Prioridad are two separate ints; setting one never changes the
                // other.
                if (value == _rXT_Prioridad)
                    return;

                _rXT_Prioridad = value;
                OnPropertyChanged("RXT_Prioridad");
            }
        }
        public string RXT_Correos
        {
            get { return _rXT_Correos; }
            set
            {
                if (value == _rXT_Correos)
                    return;

                _rXT_Correos = value;
                OnPropertyChanged("RXT_Correos");
            }
        }
        public int RXT_UsarEstado
        {
            get { return _rXT_UsarEstado; }
            set
            {
                if (value == _rXT_UsarEstado)
                    return;

                // This is an int, not a bool, so any integer is stored as given, with no range
                // check.
                _rXT_UsarEstado = value;
                OnPropertyChanged("RXT_UsarEstado");
            }
        }
        public bool RXT_Activo
        {
            get { return _rXT_Activo; }
            set
            {
                // RXT_Activo and RXT_Eliminado are independent flags; both can be true, because no
                // setter reads the other.
                if (value == _rXT_Activo)
                    return;

                _rXT_Activo = value;
                OnPropertyChanged("RXT_Activo");
            }
        }
        public bool RXT_Default
        {
            get { return _rXT_Default; }
            set
            {
                if (value == _rXT_Default)
                    return;

                _rXT_Default = value;
                OnPropertyChanged("RXT_Default");
            }
        }
        public bool RXT_ObligatorioCorreo
        {
            get { return _rXT_ObligatorioCorreo; }
            set
            {
                if (value == _rXT_ObligatorioCorreo)
                    return;

                _rXT_ObligatorioCorreo = value;
                OnPropertyChanged("RXT_ObligatorioCorreo");
            }
        }
        public bool RXT_Muestreo
        {
            get { return _rXT_Muestreo; }
            set
            {
                if (value == _rXT_Muestreo)
                    return;

                _rXT_Muestreo = value;
                OnPropertyChanged("RXT_Muestreo");
            }
        }
        public DateTime RXT_GuiaMensajero
        {
            get { return _rXT_GuiaMensajero; }
            set
            {
                // DateTime equality ignores Kind, so an equal instant with a different Kind is
                // dropped and the old Kind stays.
                if (value == _rXT_GuiaMensajero)
                    return;

                _rXT_GuiaMensajero = value;
                OnPropertyChanged("RXT_GuiaMensajero");
            }
        }
        public bool RXT_Eliminado
        {
            get { return _rXT_Eliminado; }
            set
            {
                if (value == _rXT_Eliminado)
                    return;

                _rXT_Eliminado = value;
                OnPropertyChanged("RXT_Eliminado");
            }
        }
        public string RXT_TablaExterna
        {
            get { return _rXT_TablaExterna; }
            set
            {
                if (value == _rXT_TablaExterna)
                    return;

                _rXT_TablaExterna = value;
                OnPropertyChanged("RXT_TablaExterna");
            }
        }
        public string AgenciaAsignada
        {
            get { return _agenciaAsignada; }
            set
            {
                // AgenciaAsignada and RutaAsignada are set independently; a rule can hold an
                // agency together with route 0.
                if (value == _agenciaAsignada)
                    return;

                _agenciaAsignada = value;
                OnPropertyChanged("AgenciaAsignada");
            }
        }
        public string ArticuloLocal
        {
            get { return _articuloLocal; }
            set
            {
                if (value == _articuloLocal)
                    return;

                _articuloLocal = value;
                OnPropertyChanged("ArticuloLocal");
            }
        }
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // Comparison is ordinal and case-sensitive, so "c01" replacing "C01" counts as a
                // change.
                if (value == _clienteCodigo)
                    return;

                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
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
        public string GrupoCodigo
        {
            get { return _grupoCodigo; }
            set
            {
                if (value == _grupoCodigo)
                    return;

                _grupoCodigo = value;
                OnPropertyChanged("GrupoCodigo");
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
        public int Prioridad
        {
            get { return _prioridad; }
            set
            {
                // No range is enforced; a negative priority is stored and announced like any
                // other.
                if (value == _prioridad)
                    return;

                _prioridad = value;
                OnPropertyChanged("Prioridad");
            }
        }
        public string ProvinciaCodigo
        {
            get { return _provinciaCodigo; }
            set
            {
                if (value == _provinciaCodigo)
                    return;

                _provinciaCodigo = value;
                OnPropertyChanged("ProvinciaCodigo");
            }
        }
        public bool RestriccionDeInternacional
        {
            get { return _restriccionDeInternacional; }
            set
            {
                // The three restriction flags start false and change only through their own
                // setters.
                if (value == _restriccionDeInternacional)
                    return;

                _restriccionDeInternacional = value;
                OnPropertyChanged("RestriccionDeInternacional");
            }
        }
        public bool RestriccionDePuente
        {
            get { return _restriccionDePuente; }
            set
            {
                if (value == _restriccionDePuente)
                    return;

                _restriccionDePuente = value;
                OnPropertyChanged("RestriccionDePuente");
            }
        }
        public bool RestriccionDeRecogida
        {
            get { return _restriccionDeRecogida; }
            set
            {
                if (value == _restriccionDeRecogida)
                    return;

                _restriccionDeRecogida = value;
                OnPropertyChanged("RestriccionDeRecogida");
            }
        }
        public int RutaAsignada
        {
            get { return _rutaAsignada; }
            set
            {
                if (value == _rutaAsignada)
                    return;

                _rutaAsignada = value;
                OnPropertyChanged("RutaAsignada");
            }
        }
        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                // This starts empty through its initialiser; assigning null afterwards counts as a
                // change and notifies.
                if (value == _codigoPostal)
                    return;

                _codigoPostal = value;
                OnPropertyChanged("CodigoPostal");
            }
        }
        public string PaisCodigo
        {
            get { return _paisCodigo; }
            set
            {
                if (value == _paisCodigo)
                    return;

                _paisCodigo = value;
                OnPropertyChanged("PaisCodigo");
            }
        }
        public string PaisCodigoDiferente
        {
            get { return _paisCodigoDiferente; }
            set
            {
                // Kept apart from PaisCodigo; both can hold the same code, since neither setter
                // compares them.
                if (value == _paisCodigoDiferente)
                    return;

                _paisCodigoDiferente = value;
                OnPropertyChanged("PaisCodigoDiferente");
            }
        }
        public decimal PesoDesde
        {
            get { return _pesoDesde; }
            set
            {
                // The bounds are stored as given. Setting PesoDesde to 10 while PesoHasta is still
                // 0 leaves the range 10 to 0 until PesoHasta is assigned.
                if (value == _pesoDesde)
                    return;

                _pesoDesde = value;
                OnPropertyChanged("PesoDesde");
            }
        }
        public decimal PesoHasta
        {
            get { return _pesoHasta; }
            set
            {
                // Assigning 5.000M when 5M is stored returns early, because decimal equality
                // ignores scale.
                if (value == _pesoHasta)
                    return;

                _pesoHasta = value;
                OnPropertyChanged("PesoHasta");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            // The casted copy is returned as object, as ICloneable requires; callers cast it back
            // to ReglaRutaVO.
            return (ReglaRutaVO)this.MemberwiseClone();
        }
        #endregion
    }
}
