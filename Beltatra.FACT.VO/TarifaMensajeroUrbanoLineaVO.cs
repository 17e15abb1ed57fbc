/*
 * Holds one urban courier tariff line, keyed by tariff id and code, an article code or the
 * ArticuloTodos flag, a vehicle code and an element code, and priced by a decimal Valor. Each code
 * has a matching display-name property that neither constructor fills. Setters skip equal values
 * and otherwise store the field and call OnPropertyChanged with the property name. Clone yields a
 * shallow copy, and TarifaMensajeroVO collects these lines in its Urbanos list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class TarifaMensajeroUrbanoLineaVO : BaseVO, ICloneable	
	{
		/// <summary>
		/// Holds the string "Valor", equal to the name the Valor setter reports, so code that
		/// watches property changes can test for this field without a literal.
		/// </summary>
		public const string PublicarCOSTE_BASE = nameof(Valor);

        /// <summary>
        /// These three name fields are paired with the vehicle, article and element codes; only
        /// TarifaMensajeroUrbanoLinea2VO and their own setters write them.
        /// </summary>
        private string _vehiculoNombre;
        private string _articuloNombre;
        private string _elementoNombre;
        private long _tarifaId;
        private string _tarifaCodigo;
        private string _articuloCodigo;
        private bool _articuloTodos;
        private string _vehiculoCodigo;
        private string _elementoCodigo;
        private decimal _valor;
        //-----------------------------------------------------------------------------
        public TarifaMensajeroUrbanoLineaVO()
        {
            _tarifaId = 0;
            _tarifaCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _articuloTodos = false;
            _vehiculoCodigo = string.Empty;
            _elementoCodigo = string.Empty;
            _valor = 0;
        }
        /// <summary>
        /// Copies each argument straight into its field with no notification and no null checks, so
        /// a null code passed here stays null.
        /// </summary>
        public TarifaMensajeroUrbanoLineaVO(long _TarifaId, string _TarifaCodigo, string _ArticuloCodigo, bool _ArticuloTodos, string _VehiculoCodigo, string _ElementoCodigo, decimal _Valor)
        {
            _tarifaId = _TarifaId;
            _tarifaCodigo = _TarifaCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _articuloTodos = _ArticuloTodos;
            _vehiculoCodigo = _VehiculoCodigo;
            _elementoCodigo = _ElementoCodigo;
            _valor = _Valor;
        }
        /// <summary>
        /// Writes the fields directly, so listeners get no change events for the three names; after
        /// a call they read as empty strings instead of null.
        /// </summary>
        public void TarifaMensajeroUrbanoLinea2VO()
        {
            _vehiculoNombre = string.Empty;
            _articuloNombre = string.Empty;
            _elementoNombre = string.Empty;
        }
        //-----------------------------------------------------------------------------
        public string VehiculoNombre
        {
            get { return _vehiculoNombre; }
            set
            {
                if (value == _vehiculoNombre) return;
                _vehiculoNombre = value;
                OnPropertyChanged("VehiculoNombre");
            }
        }
        public string ArticuloNombre
        {
            get { return _articuloNombre; }
            set
            {
                if (value == _articuloNombre) return;
                _articuloNombre = value;
                OnPropertyChanged("ArticuloNombre");
            }
        }
        public string ElementoNombre
        {
            get { return _elementoNombre; }
            set
            {
                if (value == _elementoNombre) return;
                _elementoNombre = value;
                OnPropertyChanged("ElementoNombre");
            }
        }
        //-----------------------------------------------------------------------------
        public long TarifaId
        {
            get { return _tarifaId; }
            set
            {
                if (value == _tarifaId) return;
                _tarifaId = value;
                OnPropertyChanged("TarifaId");
            }
        }
        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            set
            {
                if (value == _tarifaCodigo) return;
                _tarifaCodigo = value;
                OnPropertyChanged("TarifaCodigo");
            }
        }
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == _articuloCodigo) return;
                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }
        /// <summary>
        /// ArticuloTodos is stored alongside ArticuloCodigo, and neither setter changes the other.
        /// </summary>
        public bool ArticuloTodos
        {
            get { return _articuloTodos; }
            set
            {
                if (value == _articuloTodos) return;
                _articuloTodos = value;
                OnPropertyChanged("ArticuloTodos");
            }
        }
        public string VehiculoCodigo
        {
            get { return _vehiculoCodigo; }
            set
            {
                if (value == _vehiculoCodigo) return;
                _vehiculoCodigo = value;
                OnPropertyChanged("VehiculoCodigo");
            }
        }
        public string ElementoCodigo
        {
            get { return _elementoCodigo; }
            set
            {
                if (value == _elementoCodigo) return;
                _elementoCodigo = value;
                OnPropertyChanged("ElementoCodigo");
            }
        }
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                // Decimal == treats 12.5m and 12.50m as equal, so that assignment keeps the stored
                // scale and raises nothing.
                if (value == _valor) return;
                _valor = value;
                OnPropertyChanged("Valor");
            }
        }
        //-----------------------------------------------------------------------------
        public object Clone()
        {
            // Every field declared here is a string, a bool, a long or a decimal, so the shallow
            // copy can be changed without affecting the original through them.
            return (TarifaMensajeroUrbanoLineaVO)this.MemberwiseClone();
        }
    }
}
