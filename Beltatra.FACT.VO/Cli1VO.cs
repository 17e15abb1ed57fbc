using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Cliente instance object para tomar datos de la tabla CLI1
    /// </summary>
    public class Cli1VO : BaseVO
    {
        #region "-- CONSTRUCTORS --"
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public Cli1VO() : base()
        {
            _codigo = string.Empty;
            _nombre = string.Empty;
            // Counters start at zero. 0.0M carries one decimal place of scale but equals 0M under
            // ==.
            _cantidad = 0;
            _total = 0.0M;
        }
        /// <summary>
        /// Constructor para cargar valores.
        /// </summary>
        public Cli1VO(string _Codigo, string _Nombre, int _Cantidad, decimal _Total) : base()
        {
            // Values are stored directly, without notifications. Null arguments stay null, unlike
            // the empty strings of the default constructor.
            _codigo = _Codigo;
            _nombre = _Nombre;
            _cantidad = _Cantidad;
            _total = _Total;
        }
        #endregion

        #region "-- PROPERTIES --"
        private string _codigo;
        /// <summary>
        /// Código del cliente.
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo) return;
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        private string _nombre;
        /// <summary>
        /// Descripción de movimiento.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre) return;
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        private Int32 _cantidad;
        /// <summary>
        /// Cantidad de movimientos por el cliente.
        /// </summary>
        public Int32 Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (value == _cantidad) return;
                _cantidad = value;
                OnPropertyChanged("Cantidad");
            }
        }
        private decimal _total;
        /// <summary>
        /// Total sumado por cliente.
        /// </summary>
        public decimal Total
        {
            get { return _total; }
            set
            {
                // Decimal == compares numeric value, not scale. Replacing 10.5M with 10.50M raises
                // nothing, and the stored value keeps the old scale.
                if (value == _total) return;
                _total = value;
                OnPropertyChanged("Total");
            }
        }
        #endregion
    }
}
