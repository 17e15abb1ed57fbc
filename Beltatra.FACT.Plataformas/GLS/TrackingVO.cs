/*
 * Holds one tracking record as a value object derived from BaseVO: a date, type, place code and
 * name, event text, priority, code, email id and a visibility flag. Each property setter returns
 * early when the new value equals the stored one, and otherwise stores it and calls
 * OnPropertyChanged with that property's name. The constructors write the fields directly, so
 * building an instance makes no such calls.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.GLS {
	public class TrackingVO : Beltatra.Commons.VO.BaseVO {
		#region "Private Variables"
		private string _uidExp;
		private System.DateTime _fecha;
        private string _tipo;
        private string _plaza;
        private string _evento;
        private int _prioridad;
        private int _codigo;
		private string _nombrePlaza;
		private long _emailId;
		private bool _visible;
		#endregion

		#region "Public Variables"
		/// <summary>
		/// Strings start empty rather than null, the numbers start at zero and the date starts at
		/// UbConstantes.FechaBase.
		/// </summary>
		public TrackingVO() : base() {
			_uidExp = string.Empty;
            _fecha = UbConstantes.FechaBase;
            _tipo = string.Empty;
            _plaza = string.Empty;
            _evento = string.Empty;
            _prioridad = 0;
            _codigo = 0;
			_nombrePlaza = string.Empty;
			// _visible is set in neither constructor, so every new instance starts with Visible
			// false by the language default.
			_emailId = 0;
		}

		/// <summary>
		/// Copies each argument into its field as given, so a null string stays null; the base
		/// constructor still runs implicitly.
		/// </summary>
		public TrackingVO(string _UidExp, System.DateTime _Fecha, string _Tipo, string _Plaza, string _Evento,
						  int _Prioridad, int _Codigo,  string _NombrePlaza, long _EmailId) {

			_uidExp = _UidExp;
			_fecha = _Fecha;
			_tipo = _Tipo;
			_plaza = _Plaza;
			_evento = _Evento;
			_prioridad = _Prioridad;
			_codigo = _Codigo;
			_nombrePlaza = _NombrePlaza;
			_emailId = _EmailId;
		}

		public string UidExp {
			get {
				return _uidExp;
			}
			set {
				// String == compares contents, so assigning an equal but distinct string instance
				// makes no change call.
				if (value == _uidExp) {
					return;
				}
				_uidExp = value;
				OnPropertyChanged("UidExp");
			}
		}

		public DateTime Fecha {
			get {
				return _fecha;
			}
			set {
				// DateTime equality compares ticks only, so a value that differs only in Kind
				// counts as unchanged.
				if (value == _fecha) {
					return;
				}
				_fecha = value;
				OnPropertyChanged("Fecha");
			}
		}

        public string Tipo {
			get { return _tipo; }
			set {
				if (value == _tipo) {
					return;
				}
				_tipo = value;
				OnPropertyChanged("Tipo");
			}
		}

        public string Plaza {
			get { return _plaza; }
			set {
				if (value == _plaza) {
					return;
				}
				_plaza = value;
				OnPropertyChanged("Plaza");
			}
		}

        public string Evento {
			get { return _evento; }
			set {
				if (value == _evento) {
					return;
				}
				_evento = value;
				OnPropertyChanged("Evento");
			}
		}

        public int Prioridad {
			get { return _prioridad; }
			set {
				if (value == _prioridad) {
					return;
				}
				_prioridad = value;
				OnPropertyChanged("Prioridad");
			}
		}

	    public int Codigo {
			get {
				return _codigo;
			}
			set {
				if (value == _codigo) {
					return;
				}
				_codigo = value;
				OnPropertyChanged("Codigo");
			}
		}

		public string NombrePlaza {
			get {
				return _nombrePlaza;
			}
			set {
				if (value == _nombrePlaza) {
					return;
				}
				_nombrePlaza = value;
				OnPropertyChanged("NombrePlaza");
			}
		}

		public long EmailId {
			get {
				return _emailId;
			}
			set {
				if (value == _emailId) {
					return;
				}
				_emailId = value;
				OnPropertyChanged("EmailId");
			}
		}

		/// <summary>
		/// Whether the event is shown in the carrier's queries (visconsultas of its tracking).
		/// </summary>
		public bool Visible {
			get {
				return _visible;
			}
			set {
				if (value == _visible) {
					return;
				}
				_visible = value;
				OnPropertyChanged("Visible");
			}
		}
		#endregion
	}
}
