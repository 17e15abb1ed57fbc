/*
 * Holds a courier tariff header: its code and name, nine further string codes such as
 * DireccionCodigo and SabadoCodigo, the DireccionClienteNoCobrar flag, and two line collections.
 * Nacionales holds TarifaMensajeroNacionalLineaVO rows and Urbanos holds
 * TarifaMensajeroUrbanoLineaVO rows, both as BindingList, so views bound to them see adds and
 * removals. Scalar setters notify only on a change of value, while the list setters notify only
 * when a different list instance is assigned. Clone copies the header shallowly, so the copy and
 * the original share the same line lists.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;
using System.ComponentModel;

namespace Beltatra.FACT.VO
{
	public class TarifaMensajeroVO : BaseVO, ICloneable	
	{
        private string _tarifaMensajeroCodigo;
        private string _tarifaMensajeroNombre;
        private string _direccionCodigo;
        private string _kilometrosCodigo;
		private string _tiempoEsperaCodigo;
        private string _mozoCodigo;
        private string _extraRadioCodigo;
        private string _lLuviaCodigo;
        private string _excesoPesoCodigo;
        private string _excesoVolumenCodigo;
        private string _sabadoCodigo;
        /// <summary>
        /// The default constructor creates both lists empty, so Nacionales and Urbanos are not null
        /// unless a null is passed to the other constructor or assigned.
        /// </summary>
        private BindingList<TarifaMensajeroNacionalLineaVO> _nacionales;
        private BindingList<TarifaMensajeroUrbanoLineaVO> _urbanos;
        private bool _direccionClienteNoCobrar;
        //-----------------------------------------------------------------------------
        public TarifaMensajeroVO()
		{
            // Every code and the name start as empty strings rather than null, so string
            // comparisons on a new tariff need no null checks.
            _tarifaMensajeroCodigo = string.Empty;
            _tarifaMensajeroNombre = string.Empty;
			_direccionCodigo = string.Empty;
			_kilometrosCodigo = string.Empty;
            _tiempoEsperaCodigo = string.Empty;
            _mozoCodigo = string.Empty;
            _extraRadioCodigo = string.Empty;
            _lLuviaCodigo = string.Empty;
            _excesoPesoCodigo = string.Empty;
            _excesoVolumenCodigo = string.Empty;
            _sabadoCodigo = string.Empty;
            // Creating the lists here lets callers add lines right after new TarifaMensajeroVO()
            // without a null check.
            _nacionales = new BindingList<TarifaMensajeroNacionalLineaVO>();
            _urbanos = new BindingList<TarifaMensajeroUrbanoLineaVO>();
            _direccionClienteNoCobrar = false;
        }
        /// <summary>
        /// The two BindingList arguments are stored by reference, so later edits by the caller to
        /// those lists show up in this tariff and the other way round.
        /// </summary>
        public TarifaMensajeroVO(string _TarifaMensajeroCodigo, string _TarifaMensajeroNombre, string _DireccionCodigo, string _KilometrosCodigo, string _TiempoEsperaCodigo, string _MozoCodigo, string _ExtraRadioCodigo, string _LLuviaCodigo, string _ExcesoPesoCodigo, string _ExcesoVolumenCodigo, string _SabadoCodigo, BindingList<TarifaMensajeroNacionalLineaVO> _Nacionales, BindingList<TarifaMensajeroUrbanoLineaVO> _Urbanos, bool _DireccionClienteNoCobrar)
        {
            _tarifaMensajeroCodigo = _TarifaMensajeroCodigo;
            _tarifaMensajeroNombre = _TarifaMensajeroNombre;
            _direccionCodigo = _DireccionCodigo;
			_kilometrosCodigo = _KilometrosCodigo;
            _tiempoEsperaCodigo = _TiempoEsperaCodigo;
            _mozoCodigo = _MozoCodigo;
            _extraRadioCodigo = _ExtraRadioCodigo;
            _lLuviaCodigo = _LLuviaCodigo;
            _excesoPesoCodigo = _ExcesoPesoCodigo;
            _excesoVolumenCodigo = _ExcesoVolumenCodigo;
            _sabadoCodigo = _SabadoCodigo;
            _nacionales = _Nacionales;
            _urbanos = _Urbanos;
            _direccionClienteNoCobrar = _DireccionClienteNoCobrar;
        }
        //-----------------------------------------------------------------------------
        public string TarifaMensajeroCodigo
        {
            get { return _tarifaMensajeroCodigo; }
            set
            {
                if (value == _tarifaMensajeroCodigo) return;
                _tarifaMensajeroCodigo = value;
                OnPropertyChanged("TarifaMensajeroCodigo");
            }
        }
        public string TarifaMensajeroNombre
        {
            get { return _tarifaMensajeroNombre; }
            set
            {
                if (value == _tarifaMensajeroNombre) return;
                _tarifaMensajeroNombre = value;
                OnPropertyChanged("TarifaMensajeroNombre");
            }
        }
        //-----------------------------------------------------------------------------
        public string DireccionCodigo
		{
			get { return _direccionCodigo; }
			set
			{
				if (value == _direccionCodigo) return;
				_direccionCodigo = value;
				OnPropertyChanged("DireccionCodigo");
			}
		}
		public string KilometrosCodigo
		{
			get { return _kilometrosCodigo; }
			set
			{
				if (value == _kilometrosCodigo) return;
				_kilometrosCodigo = value;
				OnPropertyChanged("KilometrosCodigo");
			}
		}
		public string TiempoEsperaCodigo
		{
			get { return _tiempoEsperaCodigo; }
			set
			{
				if (value == _tiempoEsperaCodigo) return;
				_tiempoEsperaCodigo = value;
				OnPropertyChanged("TiempoEsperaCodigo");
			}
		}
		public string MozoCodigo
		{
			get { return _mozoCodigo; }
			set
			{
				if (value == _mozoCodigo) return;
				_mozoCodigo = value;
				OnPropertyChanged("MozoCodigo");
			}
		}
		public string ExtraRadioCodigo
		{
			get { return _extraRadioCodigo; }
			set
			{
				if (value == _extraRadioCodigo) return;
				_extraRadioCodigo = value;
				OnPropertyChanged("ExtraRadioCodigo");
			}
		}
		public string LLuviaCodigo
		{
			get { return _lLuviaCodigo; }
			set
			{
				if (value == _lLuviaCodigo) return;
				_lLuviaCodigo = value;
				OnPropertyChanged("LLuviaCodigo");
			}
		}
		public string ExcesoPesoCodigo
		{
			get { return _excesoPesoCodigo; }
			set
			{
				if (value == _excesoPesoCodigo) return;
				_excesoPesoCodigo = value;
				OnPropertyChanged("ExcesoPesoCodigo");
			}
		}
		public string ExcesoVolumenCodigo
		{
			get { return _excesoVolumenCodigo; }
			set
			{
				if (value == _excesoVolumenCodigo) return;
				_excesoVolumenCodigo = value;
				OnPropertyChanged("ExcesoVolumenCodigo");
			}
		}
		public string SabadoCodigo
		{
			get { return _sabadoCodigo; }
			set
			{
				if (value == _sabadoCodigo) return;
				_sabadoCodigo = value;
				OnPropertyChanged("SabadoCodigo");
			}
		}
		/// <summary>
		/// List equality here is by reference: assigning a different list with identical lines
		/// still raises "Nacionales", while Add or Remove on the current list goes through
		/// BindingList's own ListChanged and not through this setter.
		/// </summary>
		public BindingList<TarifaMensajeroNacionalLineaVO> Nacionales
		{
			get { return _nacionales; }
			set
			{
				if (value == _nacionales) return;
				_nacionales = value;
				OnPropertyChanged("Nacionales");
			}
		}
		/// <summary>
		/// Urbanos follows the same rule: assigning a new list instance raises "Urbanos", while
		/// editing the existing one does not.
		/// </summary>
		public BindingList<TarifaMensajeroUrbanoLineaVO> Urbanos
		{
			get { return _urbanos; }
			set
			{
				if (value == _urbanos) return;
				_urbanos = value;
				OnPropertyChanged("Urbanos");
			}
		}
		public bool DireccionClienteNoCobrar
		{
			get { return _direccionClienteNoCobrar; }
			set
			{
				if (value == _direccionClienteNoCobrar) return;
				_direccionClienteNoCobrar = value;
				OnPropertyChanged("DireccionClienteNoCobrar");
			}
		}
		//-----------------------------------------------------------------------------
		public object Clone()
		{
			// MemberwiseClone copies the references in _nacionales and _urbanos, so the clone and
			// the original share both lists and every line in them, and a line edited or added
			// through either object shows in the other. Assigning a new list through a setter on
			// one copy does not affect the other.
			return (TarifaMensajeroVO)this.MemberwiseClone();
		}
	}
}
