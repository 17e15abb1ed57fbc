/*
 * Holds one national courier tariff line: the owning tariff's id and code, an article code or the
 * ArticuloTodos flag, a DistribucionTipoEn transit kind and a decimal Valor. Each setter compares
 * against the stored field and calls OnPropertyChanged with the property name only on a real
 * change. Clone returns a shallow copy, and TarifaMensajeroVO keeps a BindingList of these lines
 * in Nacionales.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class TarifaMensajeroNacionalLineaVO : BaseVO, ICloneable	
	{
		/// <summary>
		/// nameof(Valor) evaluates to "Valor", the same name the Valor setter passes to
		/// OnPropertyChanged, so a listener can match that notification against this constant.
		/// </summary>
		public const string PublicarCOSTE_BASE = nameof(Valor);

        private string _articuloNombre;
        private long _tarifaId;
		private string _tarifaCodigo;
		private string _articuloCodigo;
		private bool _articuloTodos;
		private DistribucionTipoEn _transito;
		private decimal _valor;
        //-----------------------------------------------------------------------------
        public TarifaMensajeroNacionalLineaVO()
		{
			_tarifaId = 0;
			_tarifaCodigo = string.Empty;
			_articuloCodigo = string.Empty;
			_articuloTodos = false;
			// New lines default to the Envio_Recogida transit kind.
			_transito = DistribucionTipoEn.Envio_Recogida;
			_valor = 0;
		}
        /// <summary>
        /// Neither constructor sets _articuloNombre, so ArticuloNombre reads null until
        /// TarifaMensajeroUrbanoLinea2VO or the setter assigns it.
        /// </summary>
        public TarifaMensajeroNacionalLineaVO(long _TarifaId, string _TarifaCodigo, string _ArticuloCodigo, bool _ArticuloTodos, DistribucionTipoEn _Transito, decimal _Valor)
        {
            _tarifaId = _TarifaId;
            _tarifaCodigo = _TarifaCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _articuloTodos = _ArticuloTodos;
            _transito = _Transito;
            _valor = _Valor;
        }
        /// <summary>
        /// Writes the field directly, so resetting the name raises no change notification.
        /// </summary>
        public void TarifaMensajeroUrbanoLinea2VO()
        {
            _articuloNombre = string.Empty;
        }
        //-----------------------------------------------------------------------------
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
		public DistribucionTipoEn Transito
		{
			get { return _transito; }
			set
			{
				// Enum values compare by their underlying number, so reassigning the current
				// transit kind changes nothing and raises nothing.
				if (value == _transito) return;
				_transito = value;
				OnPropertyChanged("Transito");
			}
		}
		public decimal Valor
		{
			get { return _valor; }
			set
			{
				if (value == _valor) return;
				_valor = value;
				OnPropertyChanged("Valor");
			}
		}
		//-----------------------------------------------------------------------------
		public object Clone()
		{
			// The copy carries the same field values, including ArticuloNombre, and callers cast
			// the object result back to this type.
			return (TarifaMensajeroNacionalLineaVO)this.MemberwiseClone();
		}
	}
}
