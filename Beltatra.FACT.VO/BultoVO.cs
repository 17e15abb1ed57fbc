/*
 * Describes a package: Albaran, ExpedicionNumero, dates, status, package number, origin,
 * reference, label, and four parallel sets of Peso, Alto, Ancho, Largo and Volumen. The plain set
 * comes first, then the Central, Cubicadora and Manual sets. No set is derived from another, and
 * each Volumen is stored on its own rather than computed from its dimensions. Every setter returns
 * early on an equal value, and otherwise stores it and calls OnPropertyChanged with the property
 * name. Clone gives a memberwise copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class BultoVO : BaseVO, ICloneable
    {
        #region Declaración de variables

        private Int64 _albaran;
        private String _expedicionNumero;
        private DateTime _fecha;
        private Byte _estado;
        private DateTime _estadoFecha;
        private String _estadoDetalle;
        private Int32 _bulto;
        private BultoOrigenEn _origen;
        private Decimal _peso;
        private Decimal _alto;
        private Decimal _ancho;
        private Decimal _largo;
        private Decimal _volumen;
        private String _referencia;
        private String _etiqueta;
        private Decimal _centralPeso;
        private Decimal _centralAlto;
        private Decimal _centralLargo;
        private Decimal _centralAncho;
        private Decimal _centralVolumen;
        private Decimal _cubicadoraPeso;
        private Decimal _cubicadoraAlto;
        private Decimal _cubicadoraAncho;
        private Decimal _cubicadoraLargo;
        private Decimal _cubicadoraVolumen;
        private Decimal _manualPeso;
        private Decimal _manualAlto;
        private Decimal _manualLargo;
        private Decimal _manualAncho;
        private Decimal _manualVolumen;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        /// <summary>
        /// Fields are written directly, so no notice fires for them. Strings start empty, numbers
        /// at zero, and Fecha and EstadoFecha at UbConstantes.FechaBase.
        /// </summary>
        public BultoVO()
        {
            _albaran = 0;
            _expedicionNumero = string.Empty;
            _fecha = UbConstantes.FechaBase;
            _estado = 0;
            _estadoFecha = UbConstantes.FechaBase;
            _estadoDetalle = string.Empty;
            _bulto = 0;
            // Origen is the only field assigned through its property. If BultoOrigenEn.Declarado
            // differs from the enum's zero value, an "Origen" notice is raised before construction
            // finishes.
            Origen = BultoOrigenEn.Declarado;
            _peso = 0;
            _alto = 0;
            _ancho = 0;
            _largo = 0;
            _volumen = 0;
            _referencia = string.Empty;
            _etiqueta = string.Empty;
            _centralPeso = 0;
            _centralAlto = 0;
            _centralLargo = 0;
            _centralAncho = 0;
            _centralVolumen = 0;
            _cubicadoraPeso = 0;
            _cubicadoraAlto = 0;
            _cubicadoraAncho = 0;
            _cubicadoraLargo = 0;
            _cubicadoraVolumen = 0;
            _manualPeso = 0;
            _manualAlto = 0;
            _manualLargo = 0;
            _manualAncho = 0;
            _manualVolumen = 0;
        }

        #endregion //Constructores y inicializadores

        #region Propiedades

        public Int64 Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran) return;
                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }

        /// <summary>
        /// ExpedicionNumero is a string while Albaran is an Int64, so leading zeros survive only in
        /// ExpedicionNumero.
        /// </summary>
        public String ExpedicionNumero
        {
            get { return _expedicionNumero; }
            set
            {
                if (value == _expedicionNumero) return;
                _expedicionNumero = value;
                OnPropertyChanged("ExpedicionNumero");
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime == compares ticks and ignores Kind. A value with the same ticks but a
                // different Kind counts as equal and is not stored.
                if (value == _fecha) return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        /// <summary>
        /// Estado, EstadoFecha and EstadoDetalle are independent properties. Setting Estado leaves
        /// EstadoFecha and EstadoDetalle as they were, so each must be assigned separately.
        /// </summary>
        public Byte Estado
        {
            get { return _estado; }
            set
            {
                if (value == _estado) return;
                _estado = value;
                OnPropertyChanged("Estado");
            }
        }

        public DateTime EstadoFecha
        {
            get { return _estadoFecha; }
            set
            {
                if (value == _estadoFecha) return;
                _estadoFecha = value;
                OnPropertyChanged("EstadoFecha");
            }
        }

        public String EstadoDetalle
        {
            get { return _estadoDetalle; }
            set
            {
                if (value == _estadoDetalle) return;
                _estadoDetalle = value;
                OnPropertyChanged("EstadoDetalle");
            }
        }

        public Int32 Bulto
        {
            get { return _bulto; }
            set
            {
                if (value == _bulto) return;
                _bulto = value;
                OnPropertyChanged("Bulto");
            }
        }

        public BultoOrigenEn Origen
        {
            get { return _origen; }
            set
            {
                if (value == _origen) return;
                _origen = value;
                OnPropertyChanged("Origen");
            }
        }

        public Decimal Peso
        {
            get { return _peso; }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 returns here, so
                // no notice is raised and the stored value keeps its single decimal place when
                // formatted.
                if (value == _peso) return;
                _peso = value;
                OnPropertyChanged("Peso");
            }
        }

        public Decimal Alto
        {
            get { return _alto; }
            set
            {
                if (value == _alto) return;
                _alto = value;
                OnPropertyChanged("Alto");
            }
        }

        public Decimal Ancho
        {
            get { return _ancho; }
            set
            {
                if (value == _ancho) return;
                _ancho = value;
                OnPropertyChanged("Ancho");
            }
        }

        public Decimal Largo
        {
            get { return _largo; }
            set
            {
                if (value == _largo) return;
                _largo = value;
                OnPropertyChanged("Largo");
            }
        }

        /// <summary>
        /// Not recomputed when Alto, Ancho or Largo change, and those setters raise no "Volumen"
        /// notice.
        /// </summary>
        public Decimal Volumen
        {
            get { return _volumen; }
            set
            {
                if (value == _volumen) return;
                _volumen = value;
                OnPropertyChanged("Volumen");
            }
        }

        public String Referencia
        {
            get { return _referencia; }
            set
            {
                // Replacing an empty reference with null is a change under ordinal comparison, so
                // it is stored and notified.
                if (value == _referencia) return;
                _referencia = value;
                OnPropertyChanged("Referencia");
            }
        }

        public String Etiqueta
        {
            get { return _etiqueta; }
            set
            {
                if (value == _etiqueta) return;
                _etiqueta = value;
                OnPropertyChanged("Etiqueta");
            }
        }

        /// <summary>
        /// Starts the Central set, which mirrors Peso through Volumen. The Cubicadora and Manual
        /// sets below follow the same pattern, and setting a value in one set never updates the
        /// plain values or the other sets.
        /// </summary>
        public Decimal CentralPeso
        {
            get { return _centralPeso; }
            set
            {
                if (value == _centralPeso) return;
                _centralPeso = value;
                OnPropertyChanged("CentralPeso");
            }
        }

        public Decimal CentralAlto
        {
            get { return _centralAlto; }
            set
            {
                if (value == _centralAlto) return;
                _centralAlto = value;
                OnPropertyChanged("CentralAlto");
            }
        }

        public Decimal CentralLargo
        {
            get { return _centralLargo; }
            set
            {
                if (value == _centralLargo) return;
                _centralLargo = value;
                OnPropertyChanged("CentralLargo");
            }
        }

        public Decimal CentralAncho
        {
            get { return _centralAncho; }
            set
            {
                if (value == _centralAncho) return;
                _centralAncho = value;
                OnPropertyChanged("CentralAncho");
            }
        }

        /// <summary>
        /// Like Volumen, stored as given and not derived from the Central dimensions.
        /// </summary>
        public Decimal CentralVolumen
        {
            get { return _centralVolumen; }
            set
            {
                if (value == _centralVolumen) return;
                _centralVolumen = value;
                OnPropertyChanged("CentralVolumen");
            }
        }

        /// <summary>
        /// Starts the Cubicadora set, which keeps its own five values with the same early-return
        /// check and notice as the plain set.
        /// </summary>
        public Decimal CubicadoraPeso
        {
            get { return _cubicadoraPeso; }
            set
            {
                if (value == _cubicadoraPeso) return;
                _cubicadoraPeso = value;
                OnPropertyChanged("CubicadoraPeso");
            }
        }

        public Decimal CubicadoraAlto
        {
            get { return _cubicadoraAlto; }
            set
            {
                if (value == _cubicadoraAlto) return;
                _cubicadoraAlto = value;
                OnPropertyChanged("CubicadoraAlto");
            }
        }

        public Decimal CubicadoraAncho
        {
            get { return _cubicadoraAncho; }
            set
            {
                if (value == _cubicadoraAncho) return;
                _cubicadoraAncho = value;
                OnPropertyChanged("CubicadoraAncho");
            }
        }

        public Decimal CubicadoraLargo
        {
            get { return _cubicadoraLargo; }
            set
            {
                if (value == _cubicadoraLargo) return;
                _cubicadoraLargo = value;
                OnPropertyChanged("CubicadoraLargo");
            }
        }

        public Decimal CubicadoraVolumen
        {
            get { return _cubicadoraVolumen; }
            set
            {
                if (value == _cubicadoraVolumen) return;
                _cubicadoraVolumen = value;
                OnPropertyChanged("CubicadoraVolumen");
            }
        }

        /// <summary>
        /// Starts the Manual set, which is independent of the other three sets in the same way.
        /// </summary>
        public Decimal ManualPeso
        {
            get { return _manualPeso; }
            set
            {
                if (value == _manualPeso) return;
                _manualPeso = value;
                OnPropertyChanged("ManualPeso");
            }
        }

        public Decimal ManualAlto
        {
            get { return _manualAlto; }
            set
            {
                if (value == _manualAlto) return;
                _manualAlto = value;
                OnPropertyChanged("ManualAlto");
            }
        }

        public Decimal ManualLargo
        {
            get { return _manualLargo; }
            set
            {
                if (value == _manualLargo) return;
                _manualLargo = value;
                OnPropertyChanged("ManualLargo");
            }
        }

        public Decimal ManualAncho
        {
            get { return _manualAncho; }
            set
            {
                if (value == _manualAncho) return;
                _manualAncho = value;
                OnPropertyChanged("ManualAncho");
            }
        }

        public Decimal ManualVolumen
        {
            get { return _manualVolumen; }
            set
            {
                if (value == _manualVolumen) return;
                _manualVolumen = value;
                OnPropertyChanged("ManualVolumen");
            }
        }

        #endregion //Propiedades
        /// <summary>
        /// Parameter order differs between groups. The Central and Manual groups take Largo before
        /// Ancho, while the Cubicadora group takes Ancho before Largo, so positional arguments must
        /// follow each group's own order.
        /// </summary>
        public BultoVO(Int64 _Albaran, String _ExpedicionNumero, DateTime _Fecha, Byte _Estado,
            DateTime _EstadoFecha, String _EstadoDetalle, Int32 _Bulto, BultoOrigenEn _Origen,
            Decimal _Peso, Decimal _Alto, Decimal _Ancho, Decimal _Largo, Decimal _Volumen,
            String _Referencia, String _Etiqueta, Decimal _CentralPeso, Decimal _CentralAlto,
            Decimal _CentralLargo, Decimal _CentralAncho, Decimal _CentralVolumen,
            Decimal _CubicadoraPeso, Decimal _CubicadoraAlto, Decimal _CubicadoraAncho,
            Decimal _CubicadoraLargo, Decimal _CubicadoraVolumen, Decimal _ManualPeso,
            Decimal _ManualAlto, Decimal _ManualLargo, Decimal _ManualAncho, Decimal _ManualVolumen)
        {
            _albaran = _Albaran;
            _expedicionNumero = _ExpedicionNumero;
            _fecha = _Fecha;
            _estado = _Estado;
            _estadoFecha = _EstadoFecha;
            _estadoDetalle = _EstadoDetalle;
            _bulto = _Bulto;
            // As in the default constructor, Origen goes through its setter and may raise a notice
            // while the object is being built. Every other field is written directly.
            Origen = _Origen;
            _peso = _Peso;
            _alto = _Alto;
            _ancho = _Ancho;
            _largo = _Largo;
            _volumen = _Volumen;
            _referencia = _Referencia;
            _etiqueta = _Etiqueta;
            _centralPeso = _CentralPeso;
            _centralAlto = _CentralAlto;
            _centralLargo = _CentralLargo;
            _centralAncho = _CentralAncho;
            _centralVolumen = _CentralVolumen;
            _cubicadoraPeso = _CubicadoraPeso;
            _cubicadoraAlto = _CubicadoraAlto;
            _cubicadoraAncho = _CubicadoraAncho;
            _cubicadoraLargo = _CubicadoraLargo;
            _cubicadoraVolumen = _CubicadoraVolumen;
            _manualPeso = _ManualPeso;
            _manualAlto = _ManualAlto;
            _manualLargo = _ManualLargo;
            _manualAncho = _ManualAncho;
            _manualVolumen = _ManualVolumen;
        }


        #region Métodos

        /// <summary>
        /// MemberwiseClone keeps the runtime type and copies every field. All fields declared here
        /// are value types or strings, so changing the copy's measurements leaves the original
        /// untouched, and a BultoTmpVO comes back as a BultoTmpVO.
        /// </summary>
        public object Clone()
        {
            return (BultoVO)MemberwiseClone();
        }
        #endregion //Métodos
    }
}
