/*
 * Holds the settings of one route as a bindable value object, with each field behind a property
 * whose setter stores a new value and calls the inherited OnPropertyChanged only when it differs
 * from the current one. The two constructors write the fields directly, except PlataformaCodigo,
 * which goes through its setter. Both constructors start the three canalization and state-check
 * dates at UbConstantes.FechaBase. Most properties carry [DataMember], but a block of date, hash
 * and flag properties near the end does not. Clone returns a shallow copy, so the copy and the
 * source share reference-typed members such as RutaLogo.
 */
#region usings
using Beltatra.Commons.VO;
using System;
using System.Runtime.Serialization;
using SkiaSharp;
#endregion

namespace Beltatra.FACT.VO
{
	/// <summary>
	/// Clase para los VO de FACT_RUTA  para FACT 
	/// </summary>
    public class RutaVO : BaseVO, ICloneable
    {
		#region variables privadas internas

		/// <summary>
		/// Outside the constructors and Clone, each backing field is changed only by its property
		/// setter. The direct assignments in the constructors raise no change notification.
		/// </summary>
		private int _rutaCodigo;
		
		private string _nombre;
		
		private string _agenciaCodigo;
		/// <summary>
		/// Holds the enum's default value until a constructor assigns it through the
		/// PlataformaCodigo property.
		/// </summary>
		private PlataformaEn _plataformaCodigo;
		private string _wSPlataformaAgencia;
		private string _wSPlataformaCliente;
		private string _wSPlataformaUsuario;
		private string _wSPlataformaClave;
		private string _tarifaCostesCodigo;
		/// <summary>
		/// Plain flag: nothing in this class stops several RutaVO instances from having it set at
		/// once.
		/// </summary>
		private bool _rutaPredeterminada;
		private string _fTPPlataformaURL;
		private string _fTPPlataformaUsuario;
		private string _fTPPlataformaClave;
		private string _codigoPostalAgencia;
		private string _codigosPostalesLocales;
		/// <summary>
		/// Held by reference: the setter neither copies nor disposes images, so the previous
		/// SKImage is just dropped from this field and its lifetime stays with the code that
		/// created it.
		/// </summary>
		private SKImage _rutaLogo;
		private bool _sustituirLogoPlataformaEtiCli;
		private bool _sustituirLogoPlataformaEtiOfi;
		private bool _sustituirCodPostAlTransmitirPropios;
		private bool _reexpedicionMantenerDatosEnRecogida;
		private bool _canalizaComoPropiaSiNoHayCan;
		private string _poblacionAgencia;
		private string _wSPlataformaURL;
		/// <summary>
		/// The three albarán values are stored exactly as given, and the setters do not relate them
		/// to each other. Keeping the counter inside the Desde–Hasta range is up to callers.
		/// </summary>
		private long _albaranDesde;
		private long _albaranHasta;
		private long _albaranContador;
		private FormatoCBEn _formatoCB;
		private bool _sustituirRemitentePorAgencia;
		private bool _forzarOrigenIgualCargo;
		private bool _resRutEnDestinoReco;
		private string _codigoOrigenSending;
		private string _poblacionOrigenSending;
		private bool _ponerCodCliEnDep;
		private bool _usarFormatoCsvEnDinamyc;
		private bool _permitirTransmisionSinTelEmail;
		private string _wSPlataformaDepartamento;
		private bool _noTransmitirAvisosEmailRemitente;
		private bool _noTransmitirAvisosEmailDestinatario;
		private bool _noTransmitirAvisosSMSRemitente;
		private bool _noTransmitirAvisosSMSDestinatario;
		private string _forzarDepartamento;
		/// <summary>
		/// This date and the two comprobación dates below are set to UbConstantes.FechaBase by both
		/// constructors, so a new instance never holds default(DateTime) for them.
		/// </summary>
		private DateTime _fechaCanalizaciones;
		/// <summary>
		/// Neither constructor initialises the four hash strings, so they stay null until assigned.
		/// </summary>
		private string _hashAgencias;
		private string _hashPoblaciones;
		private string _hashCallejero;
		private string _hashArchivoCanalizaciones;
		private DateTime _fechaComprobacionCanalizaciones;
		private DateTime _FechaComprobacionEstados;
		private bool _actualizarAutomaticamenteCanalizaciones;
		private bool _transmitirPuentesAlGrabar;
		private bool _transmitirRecogidasAlGrabar;
		private string _wSPlataformaRazonSocial;
		private string _wSPlataformaNIF;
		private string _wSPlataformaEMail;
		private string _wSPlataformaTelefono;
		private bool _reiniciarContador;
		private bool _contadorPorBultos;
		private bool _normalizarCPPortugal;

		#endregion

		#region constructores

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public RutaVO()
		{
			// These are direct field writes, so no OnPropertyChanged is raised for the initial
			// values. Fields not listed keep their language defaults: PoblacionAgencia,
			// WSPlataformaURL and the WSPlataforma contact strings stay null, flags stay false and
			// the albarán values stay 0.
			_rutaCodigo = 0;
			_nombre = string.Empty;
			_agenciaCodigo = string.Empty;
			// Assigned through the property rather than the field, so the setter's equality check
			// runs. If SIN_PLATAFORMA differs from the enum's default value,
			// OnPropertyChanged("PlataformaCodigo") fires during construction.
			this.PlataformaCodigo = PlataformaEn.SIN_PLATAFORMA;
			_wSPlataformaAgencia = string.Empty;
			_wSPlataformaCliente = string.Empty;
			_wSPlataformaDepartamento = string.Empty;
			_wSPlataformaUsuario = string.Empty;
			_wSPlataformaClave = string.Empty;
			_tarifaCostesCodigo = string.Empty;
			_rutaPredeterminada = false;
			_fTPPlataformaURL = string.Empty;
			_fTPPlataformaUsuario = string.Empty;
			_fTPPlataformaClave = string.Empty;
			_codigoPostalAgencia = string.Empty;
			_codigosPostalesLocales = string.Empty;
			// For example, new RutaVO().FechaCanalizaciones equals UbConstantes.FechaBase, while
			// new RutaVO().HashAgencias is null.
			_fechaCanalizaciones = UbConstantes.FechaBase;
			_fechaComprobacionCanalizaciones = UbConstantes.FechaBase;
			_FechaComprobacionEstados = UbConstantes.FechaBase;
		}
		#endregion
		/// <summary>
		/// Constructor a partir de todos los parámetros
		/// </summary>
		public RutaVO(int _RutaCodigo, 
			string _Nombre, 
			string _AgenciaCodigo, 
			PlataformaEn _PlataformaCodigo, 
			string _WSPlataformaAgencia, 
			string _WSPlataformaCliente, 
			string _WSPlataformaUsuario, 
			string _WSPlataformaClave, 
			string _TarifaCostesCodigo, 
			bool _RutaPredeterminada, 
			string _FTPPlataformaURL, 
			string _FTPPlataformaUsuario, 
			string _FTPPlataformaClave, 
			string _CodigoPostalAgencia, 
			string _CodigosPostalesLocales)
		{
			// Stores every argument as given, including null strings, with no trimming or
			// validation. Unlike the default constructor, this one leaves WSPlataformaDepartamento
			// null, and fields without a parameter keep their language defaults.
			_rutaCodigo = _RutaCodigo;
			_nombre = _Nombre;
			_agenciaCodigo = _AgenciaCodigo;
			// Uses the same setter path as the default constructor, so a change notification can
			// fire while the object is still being built.
			this.PlataformaCodigo = _PlataformaCodigo;
			_wSPlataformaAgencia = _WSPlataformaAgencia;
			_wSPlataformaCliente = _WSPlataformaCliente;
			_wSPlataformaUsuario = _WSPlataformaUsuario;
			_wSPlataformaClave = _WSPlataformaClave;
			_tarifaCostesCodigo = _TarifaCostesCodigo;
			_rutaPredeterminada = _RutaPredeterminada;
			_fTPPlataformaURL = _FTPPlataformaURL;
			_fTPPlataformaUsuario = _FTPPlataformaUsuario;
			_fTPPlataformaClave = _FTPPlataformaClave;
			_codigoPostalAgencia = _CodigoPostalAgencia;
			_codigosPostalesLocales = _CodigosPostalesLocales;
			// The dates are reset to FechaBase whatever the arguments, as in the default
			// constructor.
			_fechaCanalizaciones = UbConstantes.FechaBase;
			_fechaComprobacionCanalizaciones = UbConstantes.FechaBase;
			_FechaComprobacionEstados = UbConstantes.FechaBase;
		}

		/// <summary>
		/// Every setter in this class follows one pattern: return early when the new value equals
		/// the current one, otherwise store it and raise OnPropertyChanged with the property name
		/// as a literal string. Because of the early return, rebinding the same value raises no
		/// event. The literal must match the property name exactly, because renaming the property
		/// does not update it.
		/// </summary>
		[DataMember]
		public int RutaCodigo
		{
			get { return _rutaCodigo; }
			set {
				// Integer codes compare by value, and 0 is the starting value, so assigning 0 to a
				// fresh instance raises nothing.
				if (value == _rutaCodigo) return;
				_rutaCodigo = value;
				OnPropertyChanged(@"RutaCodigo");
			}
		}

		[DataMember]
		public	string Nombre
		{
			get { return _nombre; }
			set {
				// String == compares contents ordinally, so an equal string from another source
				// raises nothing, while null and string.Empty count as different values.
				if (value == _nombre) return;
				_nombre = value;
				OnPropertyChanged(@"Nombre");
			}
		}

		[DataMember]
		public	string AgenciaCodigo
		{
			get { return _agenciaCodigo; }
			set {
				if (value == _agenciaCodigo) return;
				_agenciaCodigo = value;
				OnPropertyChanged(@"AgenciaCodigo");
			}
		}

		[DataMember]
		public	PlataformaEn PlataformaCodigo
		{
			get { return _plataformaCodigo; }
			set {
				if (value == _plataformaCodigo) return;
				_plataformaCodigo = value;
				OnPropertyChanged(@"PlataformaCodigo");
			}
		}

		[DataMember]
		public	string WSPlataformaAgencia
		{
			get { return _wSPlataformaAgencia; }
			set {
				if (value == _wSPlataformaAgencia) return;
				_wSPlataformaAgencia = value;
				OnPropertyChanged(@"WSPlataformaAgencia");
			}
		}

		[DataMember]
		public	string WSPlataformaCliente
		{
			get { return _wSPlataformaCliente; }
			set {
				if (value == _wSPlataformaCliente) return;
				_wSPlataformaCliente = value;
				OnPropertyChanged(@"WSPlataformaCliente");
			}
		}

		[DataMember]
		public	string WSPlataformaUsuario
		{
			get { return _wSPlataformaUsuario; }
			set {
				if (value == _wSPlataformaUsuario) return;
				_wSPlataformaUsuario = value;
				OnPropertyChanged(@"WSPlataformaUsuario");
			}
		}

		[DataMember]
		public	string WSPlataformaClave
		{
			get { return _wSPlataformaClave; }
			set {
				if (value == _wSPlataformaClave) return;
				_wSPlataformaClave = value;
				OnPropertyChanged(@"WSPlataformaClave");
			}
		}

		[DataMember]
		public	string TarifaCostesCodigo
		{
			get { return _tarifaCostesCodigo; }
			set {
				if (value == _tarifaCostesCodigo) return;
				_tarifaCostesCodigo = value;
				OnPropertyChanged(@"TarifaCostesCodigo");
			}
		}

		[DataMember]
		public	bool RutaPredeterminada
		{
			get { return _rutaPredeterminada; }
			set {
				// For flags, assigning true twice raises one event, while toggling true then false
				// raises two.
				if (value == _rutaPredeterminada) return;
				_rutaPredeterminada = value;
				OnPropertyChanged(@"RutaPredeterminada");
			}
		}

		[DataMember]
		public	string FTPPlataformaURL
		{
			get { return _fTPPlataformaURL; }
			set {
				if (value == _fTPPlataformaURL) return;
				_fTPPlataformaURL = value;
				OnPropertyChanged(@"FTPPlataformaURL");
			}
		}

		[DataMember]
		public	string FTPPlataformaUsuario
		{
			get { return _fTPPlataformaUsuario; }
			set {
				if (value == _fTPPlataformaUsuario) return;
				_fTPPlataformaUsuario = value;
				OnPropertyChanged(@"FTPPlataformaUsuario");
			}
		}

		[DataMember]
		public	string FTPPlataformaClave
		{
			get { return _fTPPlataformaClave; }
			set {
				if (value == _fTPPlataformaClave) return;
				_fTPPlataformaClave = value;
				OnPropertyChanged(@"FTPPlataformaClave");
			}
		}

		[DataMember]
		public	string CodigoPostalAgencia
		{
			get { return _codigoPostalAgencia; }
			set {
				if (value == _codigoPostalAgencia) return;
				_codigoPostalAgencia = value;
				OnPropertyChanged(@"CodigoPostalAgencia");
			}
		}

		[DataMember]
		public	string CodigosPostalesLocales
		{
			get { return _codigosPostalesLocales; }
			set {
				if (value == _codigosPostalesLocales) return;
				_codigosPostalesLocales = value;
				OnPropertyChanged(@"CodigosPostalesLocales");
			}
		}

		[DataMember]
		public	SKImage RutaLogo
		{
			get { return _rutaLogo; }
			set {
                // Here == compares the incoming SKImage with the stored one before replacing it.
                // The replaced image is not released by this class.
                if (value == _rutaLogo) return;
				_rutaLogo = value;
				OnPropertyChanged(@"RutaLogo");
			}
		}

		[DataMember]
		public	bool SustituirLogoPlataformaEtiCli
		{
			get { return _sustituirLogoPlataformaEtiCli; }
			set {
				if (value == _sustituirLogoPlataformaEtiCli) return;
				_sustituirLogoPlataformaEtiCli = value;
				OnPropertyChanged(@"SustituirLogoPlataformaEtiCli");
			}
		}

		[DataMember]
		public	bool SustituirLogoPlataformaEtiOfi
		{
			get { return _sustituirLogoPlataformaEtiOfi; }
			set {
				if (value == _sustituirLogoPlataformaEtiOfi) return;
				_sustituirLogoPlataformaEtiOfi = value;
				OnPropertyChanged(@"SustituirLogoPlataformaEtiOfi");
			}
		}

		[DataMember]
		public	bool SustituirCodPostAlTransmitirPropios
		{
			get { return _sustituirCodPostAlTransmitirPropios; }
			set {
				if (value == _sustituirCodPostAlTransmitirPropios) return;
				_sustituirCodPostAlTransmitirPropios = value;
				OnPropertyChanged(@"SustituirCodPostAlTransmitirPropios");
			}
		}

		[DataMember]
		public	bool ReexpedicionMantenerDatosEnRecogida
		{
			get { return _reexpedicionMantenerDatosEnRecogida; }
			set {
				if (value == _reexpedicionMantenerDatosEnRecogida) return;
				_reexpedicionMantenerDatosEnRecogida = value;
				OnPropertyChanged(@"ReexpedicionMantenerDatosEnRecogida");
			}
		}

		[DataMember]
		public	bool CanalizaComoPropiaSiNoHayCan
		{
			get { return _canalizaComoPropiaSiNoHayCan; }
			set {
				if (value == _canalizaComoPropiaSiNoHayCan) return;
				_canalizaComoPropiaSiNoHayCan = value;
				OnPropertyChanged(@"CanalizaComoPropiaSiNoHayCan");
			}
		}

		[DataMember]
		public	string PoblacionAgencia
		{
			get { return _poblacionAgencia; }
			set {
				if (value == _poblacionAgencia) return;
				_poblacionAgencia = value;
				OnPropertyChanged(@"PoblacionAgencia");
			}
		}

		[DataMember]
		public	string WSPlataformaURL
		{
			get { return _wSPlataformaURL; }
			set {
				if (value == _wSPlataformaURL) return;
				_wSPlataformaURL = value;
				OnPropertyChanged(@"WSPlataformaURL");
			}
		}

		[DataMember]
		public	long AlbaranDesde
		{
			get { return _albaranDesde; }
			set {
				if (value == _albaranDesde) return;
				_albaranDesde = value;
				OnPropertyChanged(@"AlbaranDesde");
			}
		}

		[DataMember]
		public	long AlbaranHasta
		{
			get { return _albaranHasta; }
			set {
				if (value == _albaranHasta) return;
				_albaranHasta = value;
				OnPropertyChanged(@"AlbaranHasta");
			}
		}

		/// <summary>
		/// AlbaranContador is only stored here: nothing in this class increments it or checks it
		/// against AlbaranHasta.
		/// </summary>
		[DataMember]
		public long AlbaranContador
		{
			get { return _albaranContador; }
			set {
				if (value == _albaranContador) return;
				_albaranContador = value;
				OnPropertyChanged(@"AlbaranContador");
			}
		}

		[DataMember]
		public FormatoCBEn FormatoCB
		{
			get { return _formatoCB; }
			set {
				// Enum comparison uses the underlying value, so an integer cast to FormatoCBEn
				// with the current value counts as no change.
				if (value == _formatoCB) return;
				_formatoCB = value;
				OnPropertyChanged(@"FormatoCB");
			}
		}

		[DataMember]
		public bool SustituirRemitentePorAgencia
		{
			get { return _sustituirRemitentePorAgencia; }
			set {
				if (value == _sustituirRemitentePorAgencia) return;
				_sustituirRemitentePorAgencia = value;
				OnPropertyChanged(@"SustituirRemitentePorAgencia");
			}
		}

		[DataMember]
		public bool ForzarOrigenIgualCargo
		{
			get { return _forzarOrigenIgualCargo; }
			set {
				if (value == _forzarOrigenIgualCargo) return;
				_forzarOrigenIgualCargo = value;
				OnPropertyChanged(@"ForzarOrigenIgualCargo");
			}
		}

		[DataMember]
		public bool ResRutEnDestinoReco
		{
			get { return _resRutEnDestinoReco; }
			set {
				if (value == _resRutEnDestinoReco) return;
				_resRutEnDestinoReco = value;
				OnPropertyChanged(@"ResRutEnDestinoReco");
			}
		}

		[DataMember]
		public string CodigoOrigenSending
		{
			get { return _codigoOrigenSending; }
			set {
				if (value == _codigoOrigenSending) return;
				_codigoOrigenSending = value;
				OnPropertyChanged(@"CodigoOrigenSending");
			}
		}

		[DataMember]
		public string PoblacionOrigenSending
		{
			get { return _poblacionOrigenSending; }
			set {
				if (value == _poblacionOrigenSending) return;
				_poblacionOrigenSending = value;
				OnPropertyChanged(@"PoblacionOrigenSending");
			}
		}

		[DataMember]
		public bool PonerCodCliEnDep
		{
			get { return _ponerCodCliEnDep; }
			set {
				if (value == _ponerCodCliEnDep) return;
				_ponerCodCliEnDep = value;
				OnPropertyChanged(@"PonerCodCliEnDep");
			}
		}

		[DataMember]
		public bool UsarFormatoCsvEnDinamyc
		{
			get { return _usarFormatoCsvEnDinamyc; }
			set {
				if (value == _usarFormatoCsvEnDinamyc) return;
				_usarFormatoCsvEnDinamyc = value;
				OnPropertyChanged(@"UsarFormatoCsvEnDinamyc");
			}
		}

		[DataMember]
		public bool PermitirTransmisionSinTelEmail
		{
			get { return _permitirTransmisionSinTelEmail; }
			set {
				if (value == _permitirTransmisionSinTelEmail) return;
				_permitirTransmisionSinTelEmail = value;
				OnPropertyChanged(@"PermitirTransmisionSinTelEmail");
			}
		}	
		
		[DataMember]
		public string WSPlataformaDepartamento
		{
			get { return _wSPlataformaDepartamento; }
			set {
				if (value == _wSPlataformaDepartamento) return;
				_wSPlataformaDepartamento = value;
				OnPropertyChanged(@"WSPlataformaDepartamento");
			}
		}

		[DataMember]
		public bool NoTransmitirAvisosEmailRemitente
		{
			get { return _noTransmitirAvisosEmailRemitente; }
			set {
				if (value == _noTransmitirAvisosEmailRemitente) return;
				_noTransmitirAvisosEmailRemitente = value;
				OnPropertyChanged(@"NoTransmitirAvisosEmailRemitente");
			}
		}

		[DataMember]
		public bool NoTransmitirAvisosEmailDestinatario
		{
			get { return _noTransmitirAvisosEmailDestinatario; }
			set {
				if (value == _noTransmitirAvisosEmailDestinatario) return;
				_noTransmitirAvisosEmailDestinatario = value;
				OnPropertyChanged(@"NoTransmitirAvisosEmailDestinatario");
			}
		}

		[DataMember]
		public bool NoTransmitirAvisosSMSRemitente
		{
			get { return _noTransmitirAvisosSMSRemitente; }
			set {
				if (value == _noTransmitirAvisosSMSRemitente) return;
				_noTransmitirAvisosSMSRemitente = value;
				OnPropertyChanged(@"NoTransmitirAvisosSMSRemitente");
			}
		}

		[DataMember]
		public bool NoTransmitirAvisosSMSDestinatario
		{
			get { return _noTransmitirAvisosSMSDestinatario; }
			set {
				if (value == _noTransmitirAvisosSMSDestinatario) return;
				_noTransmitirAvisosSMSDestinatario = value;
				OnPropertyChanged(@"NoTransmitirAvisosSMSDestinatario");
			}
		}

		/// <summary>
		/// From here through ActualizarAutomaticamenteCanalizaciones the properties carry no
		/// [DataMember], unlike those before and after them. When the type is handled as a
		/// [DataContract], these values are not written or read by the serializer.
		/// </summary>
		public string ForzarDepartamento
		{
			get { return _forzarDepartamento; }
			set {
				if (value == _forzarDepartamento) return;
				_forzarDepartamento = value;
				OnPropertyChanged(@"ForzarDepartamento");
			}
		}

		public DateTime FechaCanalizaciones
		{
			get { return _fechaCanalizaciones; }
			set {
				// DateTime == compares ticks only, so a value with the same ticks but a different
				// Kind counts as equal and raises no event.
				if (value == _fechaCanalizaciones) return;
				_fechaCanalizaciones = value;
				OnPropertyChanged(@"FechaCanalizaciones");
			}
		}

		public string HashAgencias
		{
			get { return _hashAgencias; }
			set {
				if (value == _hashAgencias) return;
				_hashAgencias = value;
				OnPropertyChanged(@"HashAgencias");
			}
		}

		public string HashPoblaciones
		{
			get { return _hashPoblaciones; }
			set {
				if (value == _hashPoblaciones) return;
				_hashPoblaciones = value;
				OnPropertyChanged(@"HashPoblaciones");
			}
		}

		public string HashCallejero
		{
			get { return _hashCallejero; }
			set {
				if (value == _hashCallejero) return;
				_hashCallejero = value;
				OnPropertyChanged(@"HashCallejero");
			}
		}

		public string HashArchivoCanalizaciones
		{
			get { return _hashArchivoCanalizaciones; }
			set {
				if (value == _hashArchivoCanalizaciones) return;
				_hashArchivoCanalizaciones = value;
				OnPropertyChanged(@"HashArchivoCanalizaciones");
			}
		}

		public DateTime FechaComprobacionCanalizaciones
		{
			get { return _fechaComprobacionCanalizaciones; }
			set {
				if (value == _fechaComprobacionCanalizaciones) return;
				_fechaComprobacionCanalizaciones = value;
				OnPropertyChanged(@"FechaComprobacionCanalizaciones");
			}
		}

		public DateTime FechaComprobacionEstados
		{
			get { return _FechaComprobacionEstados; }
			set {
				if (value == _FechaComprobacionEstados) return;
				_FechaComprobacionEstados = value;
				OnPropertyChanged(@"FechaComprobacionEstados");
			}
		}

		public bool ActualizarAutomaticamenteCanalizaciones
		{
			get { return _actualizarAutomaticamenteCanalizaciones; }
			set {
				if (value == _actualizarAutomaticamenteCanalizaciones) return;
				_actualizarAutomaticamenteCanalizaciones = value;
				OnPropertyChanged(@"ActualizarAutomaticamenteCanalizaciones");
			}
		}

		[DataMember]
		public bool TransmitirPuentesAlGrabar
		{
			get { return _transmitirPuentesAlGrabar; }
			set {
				if (value == _transmitirPuentesAlGrabar) return;
				_transmitirPuentesAlGrabar = value;
				OnPropertyChanged(@"TransmitirPuentesAlGrabar");
			}
		}

		[DataMember]
		public bool TransmitirRecogidasAlGrabar
		{
			get { return _transmitirRecogidasAlGrabar; }
			set {
				if (value == _transmitirRecogidasAlGrabar) return;
				_transmitirRecogidasAlGrabar = value;
				OnPropertyChanged(@"TransmitirRecogidasAlGrabar");
			}
		}

		[DataMember]
		public string WSPlataformaRazonSocial
		{
			get { return _wSPlataformaRazonSocial; }
			set {
				if (value == _wSPlataformaRazonSocial) return;
				_wSPlataformaRazonSocial = value;
				OnPropertyChanged(@"WSPlataformaRazonSocial");
			}
		}

		[DataMember]
		public string WSPlataformaNIF
		{
			get { return _wSPlataformaNIF; }
			set {
				if (value == _wSPlataformaNIF) return;
				_wSPlataformaNIF = value;
				OnPropertyChanged(@"WSPlataformaNIF");
			}
		}

		[DataMember]
		public string WSPlataformaEMail
		{
			get { return _wSPlataformaEMail; }
			set {
				if (value == _wSPlataformaEMail) return;
				_wSPlataformaEMail = value;
				OnPropertyChanged(@"WSPlataformaEMail");
			}
		}

		[DataMember]
		public string WSPlataformaTelefono
		{
			get { return _wSPlataformaTelefono; }
			set {
				if (value == _wSPlataformaTelefono) return;
				_wSPlataformaTelefono = value;
				OnPropertyChanged(@"WSPlataformaTelefono");
			}
		}

		/// <summary>
		/// Only stored here: neither ReiniciarContador nor ContadorPorBultos changes
		/// AlbaranContador inside this class.
		/// </summary>
		[DataMember]
		public bool ReiniciarContador
		{
			get { return _reiniciarContador; }
			set {
				if (value == _reiniciarContador) return;
				_reiniciarContador = value;
				OnPropertyChanged(@"ReiniciarContador");
			}
		}

		[DataMember]
		public bool ContadorPorBultos
		{
			get { return _contadorPorBultos; }
			set {
				if (value == _contadorPorBultos) return;
				_contadorPorBultos = value;
				OnPropertyChanged(@"ContadorPorBultos");
			}
		}

		[DataMember]
		public bool NormalizarCPPortugal
		{
			get { return _normalizarCPPortugal; }
			set {
				if (value == _normalizarCPPortugal) return;
				_normalizarCPPortugal = value;
				OnPropertyChanged(@"NormalizarCPPortugal");
			}
		}

		/// <summary>
		/// Field names of the route's grid columns.
		/// </summary>
		public static class Columnas
		{
			/// <summary>
			/// nameof yields "RutaCodigo", the same text the RutaCodigo setter passes to
			/// OnPropertyChanged, so grid code and change notifications share one key. nameof
			/// follows a rename, but the setter's literal does not.
			/// </summary>
			public const string Codigo = nameof(RutaVO.RutaCodigo);
		}

		/// <summary>
		/// The route's towns take their kilometres from the carrier's web service alone, without
		/// the equivalent route, time and hour of its answer (TIPSA).
		/// </summary>
		public bool CalcularPorKm { get; set; }

		/// <summary>
		/// MemberwiseClone copies every field, including those declared in BaseVO. Value fields are
		/// duplicated, while strings and RutaLogo become shared references. The result is typed as
		/// object, so callers cast it back to RutaVO, and no change notification is raised for the
		/// copy.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
