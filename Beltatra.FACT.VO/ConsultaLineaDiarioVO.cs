using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    ///<summary>
    /// ConsultaLineaDiarioVO
    ///</summary>
    public class ConsultaLineaDiarioVO : BaseVO
    {
        #region Variables Privadas
        // Instancias de los atributos privados
        private string _clienteCodigo;
        private DateTime _fecha;
        private Int64 _facturaNumero;
        private string _sociedadCodigo;
        private string _cuentaContableCliente;
        private string _cuentaContableArticulo;
        private string _articuloCodigo;
        private Decimal _base;
        private Decimal _total;
        private Decimal _porcIVA;
        private Decimal _totalIVA;
        private string _cuentaContableIVA;
        private string _NombreIVA;
        private string _CodIva;
        #endregion

        #region Constructores
        ///<summary>
        /// Constructor que Inicializa nuevos valores a los campos
        ///</summary>
        public ConsultaLineaDiarioVO()
        {
            // Inicialización de los atributos privados
            _clienteCodigo = System.String.Empty;
            // Unset dates hold UbConstantes.FechaBase rather than default(DateTime), so test
            // against that constant to detect a missing date.
            _fecha = UbConstantes.FechaBase;
            _facturaNumero = (Int64)0;
            _sociedadCodigo = System.String.Empty;
            _cuentaContableCliente = System.String.Empty;
            _base = (Decimal)0;
            _total = (Decimal)0;
            _porcIVA = (Decimal)0;
            _totalIVA = (Decimal)0;
            _cuentaContableIVA = System.String.Empty;
            _articuloCodigo = string.Empty;
            // NombreIVA and CodIva are not initialised here and start as null, unlike the other
            // string fields.
            _cuentaContableArticulo = string.Empty;
        }

        ///<summary>
        /// Constructor que obliga a enviar valores a Campos Obligatorios
        ///</summary>
        public ConsultaLineaDiarioVO(System.String _ClienteCodigo, DateTime _Fecha, Int64 _FacturaNumero, System.String _SociedadCodigo, System.String _CuentaContableCliente, Decimal _Base, Decimal _Total, Decimal _PorcIVA, Decimal _TotalIVA, System.String _CuentaContableIVA, System.String _CuentaContableIngreso)
        {
            // Inicialización de los atributos privados
            _clienteCodigo = _ClienteCodigo;
            // ArticuloCodigo, NombreIVA and CodIva are not assigned by
            // this constructor and start as null.
            _fecha = _Fecha;
            _facturaNumero = _FacturaNumero;
            _sociedadCodigo = _SociedadCodigo;
            _cuentaContableCliente = _CuentaContableCliente;
            _base = _Base;
            _total = _Total;
            _porcIVA = _PorcIVA;
            _totalIVA = _TotalIVA;
            _cuentaContableIVA = _CuentaContableIVA;
            _cuentaContableArticulo = _CuentaContableIngreso;
        }
        #endregion


        #region Métodos Públicos

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de ClienteCodigo .</para>
        ///</summary>
        public string ClienteCodigo
        {
            get
            {
                return _clienteCodigo;
            }
            set
            {
                // Assigning the value already held raises no PropertyChanged, so bound screens are
                // not refreshed needlessly and a binding that writes back the same value cannot
                // loop. String comparison is ordinal and case-sensitive, so changing "a" to "A"
                // does raise it.
                if (value == _clienteCodigo)
                    return;
                _clienteCodigo = value;
                // The literal must match the property name exactly, because bindings listen for
                // this string. Renaming the property without updating it leaves screens showing
                // stale values.
                OnPropertyChanged("ClienteCodigo");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de Fecha .</para>
        ///</summary>
        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different Kind is ignored, and the stored Kind is kept.
                if (value == _fecha)
                    return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de FacturaNumero .</para>
        ///</summary>
        public Int64 FacturaNumero
        {
            get
            {
                return _facturaNumero;
            }
            set
            {
                if (value == _facturaNumero)
                    return;
                _facturaNumero = value;
                OnPropertyChanged("FacturaNumero");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de SociedadCodigo .</para>
        ///</summary>
        public string SociedadCodigo
        {
            get
            {
                return _sociedadCodigo;
            }
            set
            {
                if (value == _sociedadCodigo)
                    return;
                _sociedadCodigo = value;
                OnPropertyChanged("SociedadCodigo");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de CuentaContableCliente .</para>
        ///</summary>
        public string CuentaContableCliente
        {
            get
            {
                return _cuentaContableCliente;
            }
            set
            {
                if (value == _cuentaContableCliente)
                    return;
                _cuentaContableCliente = value;
                OnPropertyChanged("CuentaContableCliente");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de CuentaContableArticulo .</para>
        ///</summary>
        public string CuentaContableArticulo
        {
            get
            {
                return _cuentaContableArticulo;
            }
            set
            {
                if (value == _cuentaContableArticulo)
                    return;
                _cuentaContableArticulo = value;
                OnPropertyChanged("CuentaContableArticulo");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el Código del Artículo</para>
        ///</summary>
        public string ArticuloCodigo
        {
            get
            {
                return _articuloCodigo;
            }
            set
            {
                if (value == _articuloCodigo)
                    return;
                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de Base .</para>
        ///</summary>
        public Decimal Base
        {
            get
            {
                return _base;
            }
            set
            {
                // Decimal equality ignores scale. Assigning 10.00 while 10.0 is held keeps 10.0,
                // so the stored value still carries one decimal place.
                if (value == _base)
                    return;
                _base = value;
                OnPropertyChanged("Base");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de Total .</para>
        ///</summary>
        public Decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                // Stored as given; nothing here checks it against Base plus TotalIVA.
                if (value == _total)
                    return;
                _total = value;
                OnPropertyChanged("Total");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de PorcIVA .</para>
        ///</summary>
        public Decimal PorcIVA
        {
            get
            {
                return _porcIVA;
            }
            set
            {
                // Stored as given; nothing here checks it against the ratio of TotalIVA to Base.
                if (value == _porcIVA)
                    return;
                _porcIVA = value;
                OnPropertyChanged("PorcIVA");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de TotalIVA .</para>
        ///</summary>
        public Decimal TotalIVA
        {
            get
            {
                return _totalIVA;
            }
            set
            {
                if (value == _totalIVA)
                    return;
                _totalIVA = value;
                OnPropertyChanged("TotalIVA");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de CuentaContableIVA .</para>
        ///</summary>
        public string CuentaContableIVA
        {
            get
            {
                return _cuentaContableIVA;
            }
            set
            {
                if (value == _cuentaContableIVA)
                    return;
                _cuentaContableIVA = value;
                OnPropertyChanged("CuentaContableIVA");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor de la descripcion del IVA .</para>
        ///</summary>
        public string NombreIVA
        {
            get
            {
                return _NombreIVA;
            }
            set
            {
                // The field starts as null, so the first assignment of any non-null value, even an
                // empty string, raises NombreIVA.
                if (value == _NombreIVA)
                    return;
                _NombreIVA = value;
                OnPropertyChanged("NombreIVA");
            }
        }

        ///<summary>
        /// <para>Método  que obtiene y establece el valor del codigo de IVA .</para>
        ///</summary>
        public string CodIva
        {
            get
            {
                return _CodIva;
            }
            set
            {
                // The field starts as null, so the first non-null assignment, even an empty
                // string, raises CodIva.
                if (value == _CodIva)
                    return;
                _CodIva = value;
                OnPropertyChanged("CodIva");
            }
        }

        /// <summary>
        /// Shallow copy. Every field declared in this class is a value type or an immutable string,
        /// so setting properties on the copy never alters this instance's values.
        /// </summary>
        public object Clone()
        {
            return (ConsultaLineaDiarioVO)this.MemberwiseClone();
        }
        #endregion


    }

}
