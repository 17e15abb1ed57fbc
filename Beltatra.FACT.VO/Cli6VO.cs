/*
 * Holds thirty-seven private fields: thirty-one strings, one DateTime, four bools and one byte,
 * each read and written through its own property. The parameterless constructor seeds defaults,
 * and the long constructor copies its arguments straight into the fields. Neither path raises
 * notifications; only later property writes do, through OnPropertyChanged inherited from BaseVO.
 * Clone returns a member-by-member copy. Because every field here is a string or a value type,
 * writing a property on the copy leaves the original's fields unchanged.
 */
using System;
using Beltatra.Commons.VO;


namespace Beltatra.FACT.VO
{


    /// <summary>
    /// Flat customer record: company, billing, payment terms and rates, plus two addresses kept as
    /// plain fields. The postal address with bank details uses the Direccion_ prefix and the
    /// commercial address uses DireccionFenlarexl_. Every setter returns early on an unchanged
    /// value, and otherwise raises OnPropertyChanged with its own property name.
    /// </summary>
    public class Cli6VO : BaseVO, System.ICloneable
    {
		/// <summary>
		/// The fields from _sociedadCodigo through _departamentoObligatorio are the customer's own
		/// settings. The two address groups follow them, kept as flat fields so that each value has
		/// its own property and notification name.
		/// </summary>
		private string _sociedadCodigo;
		private string _codigo;
		private string _razonSocial;
		private string _nombreFenlarexl;
		private string _identificacionFiscal;
		private string _tarifaCodigo;
		private string _tarifaPortesDebidoCodigo;
		/// <summary>
		/// _alta is the only date. The parameterless constructor starts it at
		/// UbConstantes.FechaBase rather than leaving it at default(DateTime).
		/// </summary>
		private DateTime _alta;
		private string _formaPagoCodigo;
		private bool _facturaElectronica;
		private string _facturaEmail;
		private string _facturaEmailCopia;
		private string _cuentaContable;
		private string _ventasFenlarexlCodigo;
		private string _ventasJefeCodigo;
		private bool _cobroInmediato;
		private string _cobroDias;
		private bool _cobroAplazado;
		/// <summary>
		/// Being a byte, _cobroFrecuencia holds only 0 to 255. The parameterless constructor leaves
		/// it at 0.
		/// </summary>
		private byte _cobroFrecuencia;
		private string _tarifaUrbanoCodigo;
		private bool _departamentoObligatorio;
		/// <summary>
		/// Of the two address groups, only this one has the four bank fields (BIC, account, IBAN
		/// and name). Both groups share the same six fields: CodigoPostal, Direccion, Email, Pais,
		/// Poblacion and Telefono.
		/// </summary>
		private string _direccion_BancoBIC;
		private string _direccion_BancoCuenta;
		private string _direccion_BancoIban;
		private string _direccion_BancoNombre;
		private string _direccion_CodigoPostal;
		private string _direccion_Direccion;
		private string _direccion_Email;
		private string _direccion_Pais;
		private string _direccion_Poblacion;
		private string _direccion_Telefono;
		private string _direccionFenlarexl_CodigoPostal;
		private string _direccionFenlarexl_Direccion;
		private string _direccionFenlarexl_Email;
		private string _direccionFenlarexl_Pais;
		private string _direccionFenlarexl_Poblacion;
		private string _direccionFenlarexl_Telefono;


		#region Constructores
		/// <summary>
		/// Sets every string to string.Empty, every flag to false and the byte to 0, so a new
		/// instance has no null strings. It assigns fields directly, so no PropertyChanged fires
		/// while the object is built.
		/// </summary>
		public Cli6VO()
		{
			_sociedadCodigo = string.Empty;
			_codigo = string.Empty;
			_razonSocial = string.Empty;
			_nombreFenlarexl = string.Empty;
			_identificacionFiscal = string.Empty;
			_tarifaCodigo = string.Empty;
			_tarifaPortesDebidoCodigo = string.Empty;
			// ClienteFenlarexlTarifaVO below uses the same UbConstantes.FechaBase starting value
			// for both of its dates.
			_alta = UbConstantes.FechaBase;
			_formaPagoCodigo = string.Empty;
			_facturaElectronica = false;
			_facturaEmail = string.Empty;
			_facturaEmailCopia = string.Empty;
			_cuentaContable = string.Empty;
			_ventasFenlarexlCodigo = string.Empty;
			_ventasJefeCodigo = string.Empty;
			_cobroInmediato = false;
			_cobroDias = string.Empty;
			_cobroAplazado = false;
			_cobroFrecuencia = 0;
			_tarifaUrbanoCodigo = string.Empty;
			_departamentoObligatorio = false;
			_direccion_BancoBIC = string.Empty;
			_direccion_BancoCuenta = string.Empty;
			_direccion_BancoIban = string.Empty;
			_direccion_BancoNombre = string.Empty;
			_direccion_CodigoPostal = string.Empty;
			_direccion_Direccion = string.Empty;
			_direccion_Email = string.Empty;
			_direccion_Pais = string.Empty;
			_direccion_Poblacion = string.Empty;
			_direccion_Telefono = string.Empty;
			_direccionFenlarexl_CodigoPostal = string.Empty;
			_direccionFenlarexl_Direccion = string.Empty;
			_direccionFenlarexl_Email = string.Empty;
			_direccionFenlarexl_Pais = string.Empty;
			_direccionFenlarexl_Poblacion = string.Empty;
			_direccionFenlarexl_Telefono = string.Empty;
						
		}
		
		/// <summary>
		/// Copies each argument into its matching field without going through the setters, so
		/// nothing is checked and no notification is raised. A null string argument is stored as
		/// null, unlike in the parameterless constructor. The arguments are positional and most are
		/// strings, so swapping two of them still compiles and silently fills the wrong fields.
		/// </summary>
		public Cli6VO(				string _SociedadCodigo,
				string _Codigo,
				string _RazonSocial,
				string _NombreFenlarexl,
				string _IdentificacionFiscal,
				string _TarifaCodigo,
				string _TarifaPortesDebidoCodigo,
				DateTime _Alta,
				string _FormaPagoCodigo,
				bool _FacturaElectronica,
				string _FacturaEmail,
				string _FacturaEmailCopia,
				string _CuentaContable,
				string _VentasFenlarexlCodigo,
				string _VentasJefeCodigo,
				bool _CobroInmediato,
				string _CobroDias,
				bool _CobroAplazado,
				byte _CobroFrecuencia,
				string _TarifaUrbanoCodigo,
				bool _DepartamentoObligatorio,
				string _Direccion_BancoBIC,
				string _Direccion_BancoCuenta,
				string _Direccion_BancoIban,
				string _Direccion_BancoNombre,
				string _Direccion_CodigoPostal,
				string _Direccion_Direccion,
				string _Direccion_Email,
				string _Direccion_Pais,
				string _Direccion_Poblacion,
				string _Direccion_Telefono,
				string _DireccionFenlarexl_CodigoPostal,
				string _DireccionFenlarexl_Direccion,
				string _DireccionFenlarexl_Email,
				string _DireccionFenlarexl_Pais,
				string _DireccionFenlarexl_Poblacion,
				string _DireccionFenlarexl_Telefono)
		{
			_sociedadCodigo = _SociedadCodigo;
			_codigo = _Codigo;
			_razonSocial = _RazonSocial;
			_nombreFenlarexl = _NombreFenlarexl;
			_identificacionFiscal = _IdentificacionFiscal;
			_tarifaCodigo = _TarifaCodigo;
			_tarifaPortesDebidoCodigo = _TarifaPortesDebidoCodigo;
			_alta = _Alta;
			_formaPagoCodigo = _FormaPagoCodigo;
			_facturaElectronica = _FacturaElectronica;
			_facturaEmail = _FacturaEmail;
			_facturaEmailCopia = _FacturaEmailCopia;
			_cuentaContable = _CuentaContable;
			_ventasFenlarexlCodigo = _VentasFenlarexlCodigo;
			_ventasJefeCodigo = _VentasJefeCodigo;
			_cobroInmediato = _CobroInmediato;
			_cobroDias = _CobroDias;
			_cobroAplazado = _CobroAplazado;
			_cobroFrecuencia = _CobroFrecuencia;
			_tarifaUrbanoCodigo = _TarifaUrbanoCodigo;
			_departamentoObligatorio = _DepartamentoObligatorio;
			_direccion_BancoBIC = _Direccion_BancoBIC;
			_direccion_BancoCuenta = _Direccion_BancoCuenta;
			_direccion_BancoIban = _Direccion_BancoIban;
			_direccion_BancoNombre = _Direccion_BancoNombre;
			_direccion_CodigoPostal = _Direccion_CodigoPostal;
			_direccion_Direccion = _Direccion_Direccion;
			_direccion_Email = _Direccion_Email;
			_direccion_Pais = _Direccion_Pais;
			_direccion_Poblacion = _Direccion_Poblacion;
			_direccion_Telefono = _Direccion_Telefono;
			_direccionFenlarexl_CodigoPostal = _DireccionFenlarexl_CodigoPostal;
			_direccionFenlarexl_Direccion = _DireccionFenlarexl_Direccion;
			_direccionFenlarexl_Email = _DireccionFenlarexl_Email;
			_direccionFenlarexl_Pais = _DireccionFenlarexl_Pais;
			_direccionFenlarexl_Poblacion = _DireccionFenlarexl_Poblacion;
			_direccionFenlarexl_Telefono = _DireccionFenlarexl_Telefono;
		}

		#endregion
		
		#region Propiedades	
		public string SociedadCodigo
		{
			get { return _sociedadCodigo; }
			set
			{
				// String == compares content ordinally and case-sensitively. Writing "A1" over
				// "A1" returns early, while "a1" over "A1" stores the new value and raises
				// "SociedadCodigo". Null is accepted, and null over string.Empty counts as a
				// change and fires.
				if (value == _sociedadCodigo) return;
				_sociedadCodigo = value;
				// The compiler does not check this literal against the property name, so renaming
				// the property means renaming the literal too; otherwise listeners see the old
				// name.
				OnPropertyChanged("SociedadCodigo");
			}
		}
		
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
		
		public string RazonSocial
		{
			get { return _razonSocial; }
			set
			{
				if (value == _razonSocial) return;
				_razonSocial = value;
				OnPropertyChanged("RazonSocial");
			}
		}
		
		public string NombreFenlarexl
		{
			get { return _nombreFenlarexl; }
			set
			{
				if (value == _nombreFenlarexl) return;
				_nombreFenlarexl = value;
				OnPropertyChanged("NombreFenlarexl");
			}
		}
		
		public string IdentificacionFiscal
		{
			get { return _identificacionFiscal; }
			set
			{
				if (value == _identificacionFiscal) return;
				_identificacionFiscal = value;
				OnPropertyChanged("IdentificacionFiscal");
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
		
		public string TarifaPortesDebidoCodigo
		{
			get { return _tarifaPortesDebidoCodigo; }
			set
			{
				if (value == _tarifaPortesDebidoCodigo) return;
				_tarifaPortesDebidoCodigo = value;
				OnPropertyChanged("TarifaPortesDebidoCodigo");
			}
		}
		
		public DateTime Alta
		{
			get { return _alta; }
			set
			{
				// DateTime == compares Ticks only and ignores Kind. Writing the same instant with
				// a different Kind therefore returns early: the stored value keeps its old Kind
				// and no "Alta" notification fires.
				if (value == _alta) return;
				_alta = value;
				OnPropertyChanged("Alta");
			}
		}
		
		public string FormaPagoCodigo
		{
			get { return _formaPagoCodigo; }
			set
			{
				if (value == _formaPagoCodigo) return;
				_formaPagoCodigo = value;
				OnPropertyChanged("FormaPagoCodigo");
			}
		}
		
		public bool FacturaElectronica
		{
			get { return _facturaElectronica; }
			set
			{
				if (value == _facturaElectronica) return;
				_facturaElectronica = value;
				OnPropertyChanged("FacturaElectronica");
			}
		}
		
		public string FacturaEmail
		{
			get { return _facturaEmail; }
			set
			{
				if (value == _facturaEmail) return;
				_facturaEmail = value;
				OnPropertyChanged("FacturaEmail");
			}
		}
		
		public string FacturaEmailCopia
		{
			get { return _facturaEmailCopia; }
			set
			{
				if (value == _facturaEmailCopia) return;
				_facturaEmailCopia = value;
				OnPropertyChanged("FacturaEmailCopia");
			}
		}
		
		public string CuentaContable
		{
			get { return _cuentaContable; }
			set
			{
				if (value == _cuentaContable) return;
				_cuentaContable = value;
				OnPropertyChanged("CuentaContable");
			}
		}
		
		public string VentasFenlarexlCodigo
		{
			get { return _ventasFenlarexlCodigo; }
			set
			{
				if (value == _ventasFenlarexlCodigo) return;
				_ventasFenlarexlCodigo = value;
				OnPropertyChanged("VentasFenlarexlCodigo");
			}
		}
		
		public string VentasJefeCodigo
		{
			get { return _ventasJefeCodigo; }
			set
			{
				if (value == _ventasJefeCodigo) return;
				_ventasJefeCodigo = value;
				OnPropertyChanged("VentasJefeCodigo");
			}
		}
		
		public bool CobroInmediato
		{
			get { return _cobroInmediato; }
			set
			{
				if (value == _cobroInmediato) return;
				_cobroInmediato = value;
				OnPropertyChanged("CobroInmediato");
			}
		}
		
		public string CobroDias
		{
			get { return _cobroDias; }
			set
			{
				// CobroDias is compared as text, not as a number, so "30" written over "030"
				// counts as a change and raises "CobroDias".
				if (value == _cobroDias) return;
				_cobroDias = value;
				OnPropertyChanged("CobroDias");
			}
		}
		
		public bool CobroAplazado
		{
			get { return _cobroAplazado; }
			set
			{
				if (value == _cobroAplazado) return;
				_cobroAplazado = value;
				OnPropertyChanged("CobroAplazado");
			}
		}
		
		public byte CobroFrecuencia
		{
			get { return _cobroFrecuencia; }
			set
			{
				// The comparison is on the byte value. A caller converting from int with an
				// unchecked cast wraps, so (byte)256 becomes 0, which over the default 0 returns
				// early and raises nothing.
				if (value == _cobroFrecuencia) return;
				_cobroFrecuencia = value;
				OnPropertyChanged("CobroFrecuencia");
			}
		}
		
		public string TarifaUrbanoCodigo
		{
			get { return _tarifaUrbanoCodigo; }
			set
			{
				if (value == _tarifaUrbanoCodigo) return;
				_tarifaUrbanoCodigo = value;
				OnPropertyChanged("TarifaUrbanoCodigo");
			}
		}
		
		public bool DepartamentoObligatorio
		{
			get { return _departamentoObligatorio; }
			set
			{
				if (value == _departamentoObligatorio) return;
				_departamentoObligatorio = value;
				OnPropertyChanged("DepartamentoObligatorio");
			}
		}
		
		public string Direccion_BancoBIC
		{
			get { return _direccion_BancoBIC; }
			set
			{
				// None of the bank setters checks the format of the BIC, account or IBAN text. Any
				// string, including null or empty, is stored as long as it differs from the
				// current value.
				if (value == _direccion_BancoBIC) return;
				_direccion_BancoBIC = value;
				OnPropertyChanged("Direccion_BancoBIC");
			}
		}
		
		public string Direccion_BancoCuenta
		{
			get { return _direccion_BancoCuenta; }
			set
			{
				if (value == _direccion_BancoCuenta) return;
				_direccion_BancoCuenta = value;
				OnPropertyChanged("Direccion_BancoCuenta");
			}
		}
		
		public string Direccion_BancoIban
		{
			get { return _direccion_BancoIban; }
			set
			{
				if (value == _direccion_BancoIban) return;
				_direccion_BancoIban = value;
				OnPropertyChanged("Direccion_BancoIban");
			}
		}
		
		public string Direccion_BancoNombre
		{
			get { return _direccion_BancoNombre; }
			set
			{
				if (value == _direccion_BancoNombre) return;
				_direccion_BancoNombre = value;
				OnPropertyChanged("Direccion_BancoNombre");
			}
		}
		
		public string Direccion_CodigoPostal
		{
			get { return _direccion_CodigoPostal; }
			set
			{
				if (value == _direccion_CodigoPostal) return;
				_direccion_CodigoPostal = value;
				OnPropertyChanged("Direccion_CodigoPostal");
			}
		}
		
		public string Direccion_Direccion
		{
			get { return _direccion_Direccion; }
			set
			{
				if (value == _direccion_Direccion) return;
				_direccion_Direccion = value;
				OnPropertyChanged("Direccion_Direccion");
			}
		}
		
		public string Direccion_Email
		{
			get { return _direccion_Email; }
			set
			{
				if (value == _direccion_Email) return;
				_direccion_Email = value;
				OnPropertyChanged("Direccion_Email");
			}
		}
		
		public string Direccion_Pais
		{
			get { return _direccion_Pais; }
			set
			{
				if (value == _direccion_Pais) return;
				_direccion_Pais = value;
				OnPropertyChanged("Direccion_Pais");
			}
		}
		
		public string Direccion_Poblacion
		{
			get { return _direccion_Poblacion; }
			set
			{
				if (value == _direccion_Poblacion) return;
				_direccion_Poblacion = value;
				OnPropertyChanged("Direccion_Poblacion");
			}
		}
		
		public string Direccion_Telefono
		{
			get { return _direccion_Telefono; }
			set
			{
				if (value == _direccion_Telefono) return;
				_direccion_Telefono = value;
				OnPropertyChanged("Direccion_Telefono");
			}
		}
		
		public string DireccionFenlarexl_CodigoPostal
		{
			get { return _direccionFenlarexl_CodigoPostal; }
			set
			{
				// Writing a DireccionFenlarexl_ property never touches the matching Direccion_
				// field, or the reverse, so keeping the two addresses in step is up to the caller.
				if (value == _direccionFenlarexl_CodigoPostal) return;
				_direccionFenlarexl_CodigoPostal = value;
				OnPropertyChanged("DireccionFenlarexl_CodigoPostal");
			}
		}
		
		public string DireccionFenlarexl_Direccion
		{
			get { return _direccionFenlarexl_Direccion; }
			set
			{
				if (value == _direccionFenlarexl_Direccion) return;
				_direccionFenlarexl_Direccion = value;
				OnPropertyChanged("DireccionFenlarexl_Direccion");
			}
		}
		
		public string DireccionFenlarexl_Email
		{
			get { return _direccionFenlarexl_Email; }
			set
			{
				if (value == _direccionFenlarexl_Email) return;
				_direccionFenlarexl_Email = value;
				OnPropertyChanged("DireccionFenlarexl_Email");
			}
		}
		
		public string DireccionFenlarexl_Pais
		{
			get { return _direccionFenlarexl_Pais; }
			set
			{
				if (value == _direccionFenlarexl_Pais) return;
				_direccionFenlarexl_Pais = value;
				OnPropertyChanged("DireccionFenlarexl_Pais");
			}
		}
		
		public string DireccionFenlarexl_Poblacion
		{
			get { return _direccionFenlarexl_Poblacion; }
			set
			{
				if (value == _direccionFenlarexl_Poblacion) return;
				_direccionFenlarexl_Poblacion = value;
				OnPropertyChanged("DireccionFenlarexl_Poblacion");
			}
		}
		
		public string DireccionFenlarexl_Telefono
		{
			get { return _direccionFenlarexl_Telefono; }
			set
			{
				if (value == _direccionFenlarexl_Telefono) return;
				_direccionFenlarexl_Telefono = value;
				OnPropertyChanged("DireccionFenlarexl_Telefono");
			}
		}
	
		#endregion

		#region Clono

		public object Clone()
		{
			// MemberwiseClone copies every field, including those declared in BaseVO, without
			// running a constructor or any setter, so making the copy raises no notification. The
			// cast to Cli6VO does not change the declared object return type, so callers still
			// have to cast the result.
			return (Cli6VO)this.MemberwiseClone();
		}

		#endregion

    }

}
