/*
 * Holds one local-charge tariff row: a tariff code, an article code with its display name, a
 * price, and free-form Grupo and Nota text. The backed properties call OnPropertyChanged with
 * their own name only when the new value differs from the stored one. Clone gives a shallow copy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class TarifaLocalCargoVO : BaseVO, ICloneable
	{
        private string _articuloNombre;
        private string _tarifaCodigo;
		private string _articuloCodigo;
		private decimal _precio;
        //-----------------------------------------------------------------------------
        public TarifaLocalCargoVO()
		{
			_tarifaCodigo = string.Empty;
			_articuloCodigo = string.Empty;
			_precio = 0;
            // The parameterless constructor hands the name reset to TarifaLocalCargo2VO, so
            // ArticuloNombre starts as an empty string rather than null.
            TarifaLocalCargo2VO();
        }
        /// <summary>
        /// This constructor sets only the two codes and the price, so ArticuloNombre, Grupo and
        /// Nota stay null until they are assigned.
        /// </summary>
        public TarifaLocalCargoVO(long _TarifaId, string _TarifaCodigo, string _ArticuloCodigo, decimal _Precio)
        {
            _tarifaCodigo = _TarifaCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _precio = _Precio;
        }
        public void TarifaLocalCargo2VO()
        {
            _articuloNombre = string.Empty;
        }
        //-----------------------------------------------------------------------------
        public string ArticuloNombre
        {
            get { return _articuloNombre; }
            set
            {
                // String == compares by value, so assigning equal text keeps the field and raises
                // no notification.
                if (value == _articuloNombre) return;
                _articuloNombre = value;
                OnPropertyChanged("ArticuloNombre");
            }
        }
        /// <summary>
        /// Grupo and Nota are auto-properties, so changing them calls no OnPropertyChanged.
        /// </summary>
        public string Grupo { get; set; }
        public string Nota { get; set; }
        //-----------------------------------------------------------------------------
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
		public decimal Precio
		{
			get { return _precio; }
			set
			{
				// Decimal equality ignores scale: with 5.0m stored, assigning 5.00m compares
				// equal, so the old value is kept and nothing is raised.
				if (value == _precio) return;
				_precio = value;
				OnPropertyChanged("Precio");
			}
		}
		//-----------------------------------------------------------------------------
		public object Clone()
		{
			// Every field declared here is a string or a decimal, so later changes to the copy do
			// not reach the original through them.
			return (TarifaLocalCargoVO)this.MemberwiseClone();
		}
	}
}
