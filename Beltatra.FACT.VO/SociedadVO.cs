/*
 * Holds one Sociedad record as a bindable object: identity fields, address, next invoice counter,
 * logos, accounting and tax settings, and RedSys, PayPal and UelzPay values, each behind a
 * property that calls OnPropertyChanged from BaseVO. Most setters return early when the new value
 * equals the stored one, but Codigo, RazonSocial, CIF, RegistroMercantil, Direccion,
 * FacturaContador and SociedadLogo notify on every assignment. The Sociedad_* properties map table
 * column names onto these same properties, so binding by either name reads and writes one set of
 * fields. Clone returns a shallow copy.
 */
using Beltatra.Commons.VO;using System;using System.Collections.Generic;

using SkiaSharp;

namespace Beltatra.FACT.VO {

public class SociedadVO : BaseVO, ICloneable
{

	#region "Atributos"

	private string _codigo;

	private string _razonSocial;

	private string _cIF;

	private string _registroMercantil;

	private CliDireccionVO _direccion;

	private long _facturaContador;

	private SKImage _sociedadLogo;

	private string _facturaPrefijo;

	private SKImage _sociedadLogoPie;

	private string _informacionLOPD;

	private string _cuentaContable;

	private string _zonaFiscal;

	private string _RedSys_NombreComercio;

	private string _RedSys_ClaveApi;

	private string _RedSys_CodigoComercio;

	private string _RedSys_EndPoint;

	private string _RedSys_Modo;

	private string _PayPal_ApiKey;

	private string _PayPal_SecretKey;

	private string _PayPal_Modo;

	private string _UelzPay_Script;

	private string _UrlLOPD;

	private SujetoFiscalTipoEn _sujetoFiscalTipo;

	private TicketBAITipoEn _tbaiTipo;

	private LROEBizkaiaTipoEn _lROEBizkaiaTipo;

	private string _epigrafeLROEBizkaia;

	#endregion

	#region "Constructores"

	/// <summary>
	/// Assigns through the setters, so each of these six raises a notification; every other string
	/// field, both logos and CanalSepa stay null, and the three enum fields keep their zero value.
	/// </summary>
	public SociedadVO()
	{
		Codigo = string.Empty;
		RazonSocial = string.Empty;
		CIF = string.Empty;
		RegistroMercantil = string.Empty;
		// Starts with an empty address object, so Direccion is not null after default
		// construction.
		Direccion = new CliDireccionVO();
		FacturaContador = 0;
	}

	/// <summary>
	/// Sets the same six properties as the default constructor and leaves the rest null or zero;
	/// the address object is stored by reference, so later changes made through the caller's
	/// reference show up here too.
	/// </summary>
	public SociedadVO(
		string _Codigo,
		string _RazonSocial,
		string _CIF,
		string _RegistroMercantil,
		CliDireccionVO _Direccion,
		long _FacturaContador
		)
	{
		Codigo = _Codigo;
		RazonSocial = _RazonSocial;
		CIF = _CIF;
		RegistroMercantil = _RegistroMercantil;
		Direccion = _Direccion;
		FacturaContador = _FacturaContador;
	}

	#endregion

	#region "Propiedades"

	/// <summary>
	/// With no equality check here, a view bound to Codigo is told to refresh even when the same
	/// code is written back.
	/// </summary>
	public string Codigo {
		get { return _codigo; }
		set
		{
			_codigo = value;
			OnPropertyChanged("Codigo");
		}
	}

	public string RazonSocial {
		get { return _razonSocial; }
		set
		{
			_razonSocial = value;
			OnPropertyChanged("RazonSocial");
		}
	}

	public string CIF {
		get { return _cIF; }
		set
		{
			_cIF = value;
			OnPropertyChanged("CIF");
		}
	}

	public string RegistroMercantil {
		get { return _registroMercantil; }
		set
		{
			_registroMercantil = value;
			OnPropertyChanged("RegistroMercantil");
		}
	}

	public CliDireccionVO Direccion {
		get { return _direccion; }
		set
		{
			_direccion = value;
			OnPropertyChanged("Direccion");
		}
	}

	/// <summary>
	/// Also exposed as Sociedad_facturaNumeroSiguiente; nothing in this class increments it, it
	/// only stores what it is given.
	/// </summary>
	public long FacturaContador {
		get { return _facturaContador; }
		set
		{
			_facturaContador = value;
			OnPropertyChanged("FacturaContador");
		}
	}

	public SKImage SociedadLogo {
		get { return _sociedadLogo; }
		set {
			_sociedadLogo = value;
			OnPropertyChanged("SociedadLogo");
		}
	}

	public string FacturaPrefijo {
		get { return _facturaPrefijo; }
		set {
			// String == compares contents, so writing an equal prefix held in a different string
			// instance raises no notification.
			if (value == _facturaPrefijo) { return; }
			_facturaPrefijo = value;
			OnPropertyChanged("FacturaPrefijo");
		}
	}

	 public SKImage SociedadLogoPie {
		get { return _sociedadLogoPie; }
		set {
			if (value == _sociedadLogoPie) { return; }
			_sociedadLogoPie = value;
			OnPropertyChanged("SociedadLogoPie");
		}
	}

	 public string InformacionLOPD {
		get { return _informacionLOPD; }
		set {
			if (value == _informacionLOPD) { return; }
			_informacionLOPD = value;
			OnPropertyChanged("InformacionLOPD");
		}
	}

	 public string CuentaContable {
		get { return _cuentaContable; }
		set {
			if (value == _cuentaContable) { return; }
			_cuentaContable = value;
			OnPropertyChanged("CuentaContable");
		}
	}

	 public string ZonaFiscal {
		get { return _zonaFiscal; }
		set {
			if (value == _zonaFiscal) { return; }
			_zonaFiscal = value;
			OnPropertyChanged("ZonaFiscal");
		}
	}

	 /// <summary>
	 /// The RedSys_* and PayPal_* values are stored exactly as given, with no validation or
	 /// encoding of any kind.
	 /// </summary>
	 public string RedSys_NombreComercio {
		get { return _RedSys_NombreComercio; }
		set {
			if (value == _RedSys_NombreComercio) { return; }
			_RedSys_NombreComercio = value;
			OnPropertyChanged("RedSys_NombreComercio");
		}
	}

	 public string RedSys_ClaveApi {
		get { return _RedSys_ClaveApi; }
		set {
			if (value == _RedSys_ClaveApi) { return; }
			_RedSys_ClaveApi = value;
			OnPropertyChanged("RedSys_ClaveApi");
		}
	}

	 public string RedSys_CodigoComercio {
		get { return _RedSys_CodigoComercio; }
		set {
			if (value == _RedSys_CodigoComercio) { return; }
			_RedSys_CodigoComercio = value;
			OnPropertyChanged("RedSys_CodigoComercio");
		}
	}

	 public string RedSys_EndPoint {
		get { return _RedSys_EndPoint; }
		set {
			if (value == _RedSys_EndPoint) { return; }
			_RedSys_EndPoint = value;
			OnPropertyChanged("RedSys_EndPoint");
		}
	}

	 public string RedSys_Modo {
		get { return _RedSys_Modo; }
		set {
			if (value == _RedSys_Modo) { return; }
			_RedSys_Modo = value;
			OnPropertyChanged("RedSys_Modo");
		}
	}

	 public string PayPal_ApiKey {
		get { return _PayPal_ApiKey; }
		set {
			if (value == _PayPal_ApiKey) { return; }
			_PayPal_ApiKey = value;
			OnPropertyChanged("PayPal_ApiKey");
		}
	}

	 public string PayPal_SecretKey {
		get { return _PayPal_SecretKey; }
		set {
			if (value == _PayPal_SecretKey) { return; }
			_PayPal_SecretKey = value;
			OnPropertyChanged("PayPal_SecretKey");
		}
	}

	 public string PayPal_Modo {
		get { return _PayPal_Modo; }
		set {
			if (value == _PayPal_Modo) { return; }
			_PayPal_Modo = value;
			OnPropertyChanged("PayPal_Modo");
		}
	}

	 public string UelzPay_Script {
		get { return _UelzPay_Script; }
		set {
			if (value == _UelzPay_Script) { return; }
			_UelzPay_Script = value;
			OnPropertyChanged("UelzPay_Script");
		}
	}

	 public string UrlLOPD {
		get { return _UrlLOPD; }
		set {
			if (value == _UrlLOPD) { return; }
			_UrlLOPD = value;
			OnPropertyChanged("UrlLOPD");
		}
	}

	 /// <summary>
	 /// Plain auto-property: unlike its neighbours it raises no change notification, so bound views
	 /// are not told when it changes.
	 /// </summary>
	 public string CanalSepa { get; set; }

	 /// <summary>
	 /// Neither constructor sets this, so it starts at the enum's zero value; the same holds for
	 /// TbaiTipo and LROEBizkaiaTipo.
	 /// </summary>
	 public SujetoFiscalTipoEn SujetoFiscalTipo {
		get { return _sujetoFiscalTipo; }
		set {
			if (value == _sujetoFiscalTipo) { return; }
			_sujetoFiscalTipo = value;
			OnPropertyChanged("SujetoFiscalTipo");
		}
	}

	 public TicketBAITipoEn TbaiTipo {
		get { return _tbaiTipo; }
		set {
			if (value == _tbaiTipo) { return; }
			_tbaiTipo = value;
			OnPropertyChanged("TbaiTipo");
		}
	}

	 public LROEBizkaiaTipoEn LROEBizkaiaTipo {
		get { return _lROEBizkaiaTipo; }
		set {
			if (value == _lROEBizkaiaTipo) { return; }
			_lROEBizkaiaTipo = value;
			OnPropertyChanged("LROEBizkaiaTipo");
		}
	}

	 public string EpigrafeLROEBizkaia {
		get { return _epigrafeLROEBizkaia; }
		set {
			if (value == _epigrafeLROEBizkaia) { return; }
			_epigrafeLROEBizkaia = value;
			OnPropertyChanged("EpigrafeLROEBizkaia");
		}
	}

	/// <summary>
	/// Columnas de la tabla Sociedades (SociedadesDAL) con el nombre de las propiedades que las
	/// guardan: Sociedad_codigo es Codigo, Sociedad_nombre RazonSocial, Sociedad_cif CIF,
	/// Sociedad_facturaNumeroSiguiente FacturaContador y Sociedad_activo Activo.
	/// </summary>
	public string Sociedad_codigo { get => Codigo; set => Codigo = value; }
	/// <summary>
	/// Each alias goes through the main property, so the notification carries the main name:
	/// setting Sociedad_nombre raises RazonSocial, not Sociedad_nombre.
	/// </summary>
	public string Sociedad_nombre { get => RazonSocial; set => RazonSocial = value; }
	public string Sociedad_cif { get => CIF; set => CIF = value; }
	public long Sociedad_facturaNumeroSiguiente { get => FacturaContador; set => FacturaContador = value; }
	/// <summary>
	/// Activo comes from BaseVO; this alias only forwards to it and adds no checks of its own.
	/// </summary>
	public bool Sociedad_activo { get => Activo; set => Activo = value; }

	/// <summary>
	/// MemberwiseClone copies field values only: the clone shares the same Direccion object and
	/// both SKImage instances with the original, so editing the clone's address also edits this
	/// one's, while replacing a string on either side leaves the other unchanged.
	/// </summary>
	public object Clone()
	{
		return MemberwiseClone();
	}

	#endregion

}
}
