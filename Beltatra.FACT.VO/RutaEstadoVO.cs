/*
 * Describes a state attached to a route, with its codes, names, type, transit phase and flags,
 * plus table columns for audit data. Each setter calls the inherited OnPropertyChanged only when
 * the new value differs from the stored one. Codigo, Descripcion, Transito and Tipo read and write
 * through the EstadoCodigo, EstadoNombre, EstadoTransito and EstadoTipo properties, so each pair
 * shares one field. Two full constructors differ in argument order and in whether
 * EstadoPropioNombre is supplied.
 */
namespace Beltatra.FACT.VO
{
	using Beltatra.Commons.VO;

	public class RutaEstadoVO : BaseVO
	{
		#region Declaraciones
		
		private int _rutaCodigo = 0;
		private string _estadoCodigo = string.Empty;
		private string _estadoNombre = string.Empty;
		private bool _estadoFinal = false;
		private long _estadoPropioCodigo = 0;
		/// <summary>
		/// default(EstadoTipoEn) is the value whose underlying number is zero.
		/// </summary>
		private EstadoTipoEn _estadoTipo = default(EstadoTipoEn);
		private EstadoTransitoEn _estadoTransito = EstadoTransitoEn.ENVIO;
		private bool _estadoOcultoCF = false;
		private string _estadoPropioNombre = string.Empty;
		#endregion

		#region Constructores

		public RutaEstadoVO()
		{
			_rutaCodigo = 0;
			_estadoCodigo = string.Empty;
			_estadoNombre = string.Empty;
			_estadoFinal = false;
			_estadoPropioCodigo = 0;
			// EstadoTipo and EstadoTransito are set through their properties. The values match the
			// field initializers, so the equality check returns and no notification fires; the
			// other fields are written directly.
			EstadoTipo = default(EstadoTipoEn);
			EstadoTransito = EstadoTransitoEn.ENVIO;
			_estadoOcultoCF = false;
			_estadoPropioNombre = string.Empty;
		}

		/// <summary>
		/// Here the second argument is an EstadoTransitoEn, while the other overload takes a
		/// string, and that is how calls choose between them. This overload leaves
		/// EstadoPropioNombre empty, and EstadoOcultoCF defaults to false when omitted.
		/// </summary>
		public RutaEstadoVO(int _RutaCodigo, EstadoTransitoEn _EstadoTransito, EstadoTipoEn _EstadoTipo, string _EstadoCodigo, string _EstadoNombre, bool _EstadoFinal, long _EstadoPropioCodigo, bool _EstadoOcultoCF = false)
		{
			_rutaCodigo = _RutaCodigo;
			_estadoCodigo = _EstadoCodigo;
			_estadoNombre = _EstadoNombre;
			_estadoFinal = _EstadoFinal;
			_estadoPropioCodigo = _EstadoPropioCodigo;
			// Because these two go through properties, a type other than the zero value, or a
			// transit other than ENVIO, raises OnPropertyChanged while the object is still being
			// built.
			EstadoTipo = _EstadoTipo;
			EstadoTransito = _EstadoTransito;
			_estadoOcultoCF = _EstadoOcultoCF;
			_estadoPropioNombre = string.Empty;
		}

		/// <summary>
		/// Takes every field, including EstadoPropioNombre, with the two enums placed after the
		/// flags instead of second. Assignment otherwise matches the overload above.
		/// </summary>
		public RutaEstadoVO(int _RutaCodigo, string _EstadoCodigo, string _EstadoNombre, bool _EstadoFinal, long _EstadoPropioCodigo, EstadoTipoEn _EstadoTipo, EstadoTransitoEn _EstadoTransito, bool _EstadoOcultoCF, string _EstadoPropioNombre)
		{
			_rutaCodigo = _RutaCodigo;
			_estadoCodigo = _EstadoCodigo;
			_estadoNombre = _EstadoNombre;
			_estadoFinal = _EstadoFinal;
			_estadoPropioCodigo = _EstadoPropioCodigo;
			EstadoTipo = _EstadoTipo;
			EstadoTransito = _EstadoTransito;
			_estadoOcultoCF = _EstadoOcultoCF;
			_estadoPropioNombre = _EstadoPropioNombre;
		}
		#endregion

		#region Propiedades
		
		public int RutaCodigo
		{
			get => _rutaCodigo;
			set {
				if (value == _rutaCodigo)
					return;
				_rutaCodigo = value;
				OnPropertyChanged(nameof(RutaCodigo));
			}
		}

		
		public string EstadoCodigo
		{
			get => _estadoCodigo;
			set {
				if (value == _estadoCodigo)
					return;
				_estadoCodigo = value;
				OnPropertyChanged(nameof(EstadoCodigo));
			}
		}

		
		public string EstadoNombre
		{
			get => _estadoNombre;
			set {
				if (value == _estadoNombre)
					return;
				_estadoNombre = value;
				OnPropertyChanged(nameof(EstadoNombre));
			}
		}

		
		public bool EstadoFinal
		{
			get => _estadoFinal;
			set {
				if (value == _estadoFinal)
					return;
				_estadoFinal = value;
				OnPropertyChanged(nameof(EstadoFinal));
			}
		}

		
		public long EstadoPropioCodigo
		{
			get => _estadoPropioCodigo;
			set {
				if (value == _estadoPropioCodigo)
					return;
				_estadoPropioCodigo = value;
				OnPropertyChanged(nameof(EstadoPropioCodigo));
			}
		}

		
		public EstadoTipoEn EstadoTipo
		{
			get => _estadoTipo;
			set {
				if (value == _estadoTipo)
					return;
				_estadoTipo = value;
				OnPropertyChanged(nameof(EstadoTipo));
			}
		}

		
		public EstadoTransitoEn EstadoTransito
		{
			get => _estadoTransito;
			set {
				if (value == _estadoTransito)
					return;
				_estadoTransito = value;
				OnPropertyChanged(nameof(EstadoTransito));
			}
		}

		
		public bool EstadoOcultoCF
		{
			get => _estadoOcultoCF;
			set {
				if (value == _estadoOcultoCF)
					return;
				_estadoOcultoCF = value;
				OnPropertyChanged(nameof(EstadoOcultoCF));
			}
		}

		
		public string EstadoPropioNombre
		{
			get => _estadoPropioNombre;
			set {
				if (value == _estadoPropioNombre)
					return;
				_estadoPropioNombre = value;
				OnPropertyChanged(nameof(EstadoPropioNombre));
			}
		}

		#endregion
		#region M茅todos de instancia

		/// <summary>
		/// Shallow copy. Every field is a value type or a string, so edits made to the clone stay
		/// separate from the original.
		/// </summary>
		public object Clone()
		{
			return (RutaEstadoVO)MemberwiseClone();
		}
		#endregion
		#region Campos de la tabla
		/// <summary>
		/// These fields have no initializers: Usuario starts null, dates at DateTime.MinValue, the
		/// flags false and Icono at zero.
		/// </summary>
		private bool _esCorrecto;
		private long _icono;
		private bool _facturado;
		private System.DateTime _fCrea;
		private System.DateTime _fEdita;
		private bool _datos;
		private string _usuario;

		public bool EsCorrecto
		{
			get => _esCorrecto;
			set {
				if (value == _esCorrecto)
					return;
				_esCorrecto = value;
				OnPropertyChanged(nameof(EsCorrecto));
			}
		}

		public long Icono
		{
			get => _icono;
			set {
				if (value == _icono)
					return;
				_icono = value;
				OnPropertyChanged(nameof(Icono));
			}
		}

		public bool Facturado
		{
			get => _facturado;
			set {
				if (value == _facturado)
					return;
				_facturado = value;
				OnPropertyChanged(nameof(Facturado));
			}
		}

		public System.DateTime FCrea
		{
			get => _fCrea;
			set {
				if (value == _fCrea)
					return;
				_fCrea = value;
				OnPropertyChanged(nameof(FCrea));
			}
		}

		public System.DateTime FEdita
		{
			get => _fEdita;
			set {
				if (value == _fEdita)
					return;
				_fEdita = value;
				OnPropertyChanged(nameof(FEdita));
			}
		}

		public bool Datos
		{
			get => _datos;
			set {
				if (value == _datos)
					return;
				_datos = value;
				OnPropertyChanged(nameof(Datos));
			}
		}

		public string Usuario
		{
			get => _usuario;
			set {
				if (value == _usuario)
					return;
				_usuario = value;
				OnPropertyChanged(nameof(Usuario));
			}
		}

		/// <summary>
		/// Columna Codigo de la tabla: es EstadoCodigo.
		/// </summary>
		public string Codigo
		{
			// Writing through Codigo runs the EstadoCodigo setter, so the notification carries the
			// name EstadoCodigo, not Codigo. Assigning the value already stored raises nothing.
			get => EstadoCodigo;
			set => EstadoCodigo = value;
		}

		/// <summary>
		/// Columna Descripcion de la tabla: es EstadoNombre.
		/// </summary>
		public string Descripcion
		{
			get => EstadoNombre;
			set => EstadoNombre = value;
		}

		/// <summary>
		/// Columna Transito de la tabla: es EstadoTransito.
		/// </summary>
		public EstadoTransitoEn Transito
		{
			// Same pattern as Codigo: a change made here is reported under EstadoTransito, and the
			// EstadoTransitoEn comparison is on the underlying enum values.
			get => EstadoTransito;
			set => EstadoTransito = value;
		}

		/// <summary>
		/// Columna Tipo de la tabla: es EstadoTipo.
		/// </summary>
		public EstadoTipoEn Tipo
		{
			get => EstadoTipo;
			set => EstadoTipo = value;
		}
		#endregion
	}
}
