/*
 * Carries a full company record for data binding. It holds address and contact strings, lookup
 * codes, a registration date, billing and insurance decimals, and a flag-plus-count pair for each
 * shipment kind. It also has a BindingList of CrmGestionVO and several name strings that neither
 * constructor sets. The parameterless constructor gives every field a neutral default, while the
 * long constructor copies each argument straight into its field. Every setter stores a value only
 * when it differs from the current one, then passes its own name to the base class's
 * OnPropertyChanged. Clone returns a shallow copy, so clone and original share one Gestiones list.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel;

namespace Beltatra.FACT.VO
{
	/// <summary>
	/// Proyecto: Facturacion
	/// Creado: miércoles 06 de abril de 2022
	/// </summary>
	public class CrmEmpresaVO : Beltatra.Commons.VO.BaseVO, System.ICloneable
	{
		#region Campos
		/// <summary>
		/// Only the constructors and the matching setters write these fields. No member derives one
		/// field from another, so changing one leaves the rest untouched.
		/// </summary>
		string _razonsocial; 		
		string _nombrefenlarexl; 		
		string _identificacionfiscal; 		
		string _via; 		
		string _direccion; 		
		string _numero; 		
		string _piso; 		
		string _telefono1; 		
		string _telefono2; 		
		string _email; 		
		string _web; 		
		string _fax; 		
		string _poblacion; 		
		string _provincia; 		
		string _codigopostal; 		
		string _grupocodigo; 		
		string _franquiciacodigo; 		
		string _observaciones; 		
		string _estadocodigo; 		
		DateTime _alta; 		
		string _codigo; 		
		string _formapagocodigo; 		
		decimal _facturacionanual; 		
		string _personacodigo; 		
		string _contactoprincipal; 		
		/// <summary>
		/// Each Usa flag is followed by its Cantidad count, but the class keeps no rule between
		/// them. A count can be non-zero while its flag is false, and setting one never changes the
		/// other.
		/// </summary>
		bool _localusa; 		
		int _localcantidad; 		
		bool _nacionalusa; 		
		int _nacionalcantidad; 		
		bool _cargausa; 		
		int _cargacantidad; 		
		bool _internacionalusa; 		
		int _internacionalcantidad; 		
		bool _urgenteusa; 		
		int _urgentecantidad; 		
		bool _valijadiariausa; 		
		int _valijadiariacantidad; 		
		bool _valijasemanalusa; 		
		int _valijasemanalcantidad; 		
		bool _valijamensualusa; 		
		int _valijamensualcantidad; 		
		bool _sobreusa; 		
		int _sobrecantidad; 		
		bool _paquetesusa; 		
		int _paquetescantidad; 		
		decimal _paqueteskilos; 		
		string _zonacodigo; 		
		string _actividadcodigo; 		
		int _visto; 		
		bool _intransferible; 		
		decimal _seguroporcentaje; 		
		bool _borrado; 		
		#endregion
		#region Constructores
		/// <summary>
		/// Every string starts empty, every flag false and every number zero, so these properties
		/// read as values rather than null. Gestiones and the Nombre properties are not set here
		/// and stay null.
		/// </summary>
		public CrmEmpresaVO() 
		{
			_razonsocial = string.Empty; 
			_nombrefenlarexl = string.Empty; 
			_identificacionfiscal = string.Empty; 
			_via = string.Empty; 
			_direccion = string.Empty; 
			_numero = string.Empty; 
			_piso = string.Empty; 
			_telefono1 = string.Empty; 
			_telefono2 = string.Empty; 
			_email = string.Empty; 
			_web = string.Empty; 
			_fax = string.Empty; 
			_poblacion = string.Empty; 
			_provincia = string.Empty; 
			_codigopostal = string.Empty; 
			_grupocodigo = string.Empty; 
			_franquiciacodigo = string.Empty; 
			_observaciones = string.Empty; 
			_estadocodigo = string.Empty; 
			// The registration date defaults to the shared UbConstantes.FechaBase value, not to
			// DateTime's own default.
			_alta = UbConstantes.FechaBase; 
			_codigo = string.Empty; 
			_formapagocodigo = string.Empty; 
			_facturacionanual = 0; 
			_personacodigo = string.Empty; 
			_contactoprincipal = string.Empty; 
			_localusa = false; 
			_localcantidad = 0; 
			_nacionalusa = false; 
			_nacionalcantidad = 0; 
			_cargausa = false; 
			_cargacantidad = 0; 
			_internacionalusa = false; 
			_internacionalcantidad = 0; 
			_urgenteusa = false; 
			_urgentecantidad = 0; 
			_valijadiariausa = false; 
			_valijadiariacantidad = 0; 
			_valijasemanalusa = false; 
			_valijasemanalcantidad = 0; 
			_valijamensualusa = false; 
			_valijamensualcantidad = 0; 
			_sobreusa = false; 
			_sobrecantidad = 0; 
			_paquetesusa = false; 
			_paquetescantidad = 0; 
			_paqueteskilos = 0; 
			_zonacodigo = string.Empty; 
			_actividadcodigo = string.Empty; 
			_visto = 0; 
			_intransferible = false; 
			_seguroporcentaje = 0; 
			_borrado = false; 
		}
		
		/// <summary>
		/// Arguments are positional and many neighbours share a type. Swapping two strings, or two
		/// bool/int arguments, still compiles and quietly fills the wrong fields, so callers must
		/// keep the declared order exactly.
		/// </summary>
		public CrmEmpresaVO(string _RazonSocial
		                    ,string _NombreFenlarexl
		                    ,string _IdentificacionFiscal
		                    ,string _Via
		                    ,string _Direccion
		                    ,string _Numero
		                    ,string _Piso
		                    ,string _Telefono1
		                    ,string _Telefono2
		                    ,string _Email
		                    ,string _Web
		                    ,string _Fax
		                    ,string _Poblacion
		                    ,string _Provincia
		                    ,string _CodigoPostal
		                    ,string _GrupoCodigo
		                    ,string _FranquiciaCodigo
		                    ,string _Observaciones
		                    ,string _EstadoCodigo
		                    ,DateTime _Alta
		                    ,string _Codigo
		                    ,string _FormaPagoCodigo
		                    ,decimal _FacturacionAnual
		                    ,string _PersonaCodigo
		                    ,string _ContactoPrincipal
		                    ,bool _LocalUsa
		                    ,int _LocalCantidad
		                    ,bool _NacionalUsa
		                    ,int _NacionalCantidad
		                    ,bool _CargaUsa
		                    ,int _CargaCantidad
		                    ,bool _InternacionalUsa
		                    ,int _InternacionalCantidad
		                    ,bool _UrgenteUsa
		                    ,int _UrgenteCantidad
		                    ,bool _ValijaDiariaUsa
		                    ,int _ValijaDiariaCantidad
		                    ,bool _ValijaSemanalUsa
		                    ,int _ValijaSemanalCantidad
		                    ,bool _ValijaMensualUsa
		                    ,int _ValijaMensualCantidad
		                    ,bool _SobreUsa
		                    ,int _SobreCantidad
		                    ,bool _PaquetesUsa
		                    ,int _PaquetesCantidad
		                    ,decimal _PaquetesKilos
		                    ,string _ZonaCodigo
		                    ,string _ActividadCodigo
		                    ,int _Visto
		                    ,bool _Intransferible
		                    ,decimal _SeguroPorcentaje
		                    ,bool _Borrado
		                   ) 
		{
			// Fields are assigned directly, bypassing the setters, so building an object raises no
			// change notifications. Null strings are stored as given rather than turned into empty
			// ones.
			_razonsocial = _RazonSocial; 
			_nombrefenlarexl = _NombreFenlarexl; 
			_identificacionfiscal = _IdentificacionFiscal; 
			_via = _Via; 
			_direccion = _Direccion; 
			_numero = _Numero; 
			_piso = _Piso; 
			_telefono1 = _Telefono1; 
			_telefono2 = _Telefono2; 
			_email = _Email; 
			_web = _Web; 
			_fax = _Fax; 
			_poblacion = _Poblacion; 
			_provincia = _Provincia; 
			_codigopostal = _CodigoPostal; 
			_grupocodigo = _GrupoCodigo; 
			_franquiciacodigo = _FranquiciaCodigo; 
			_observaciones = _Observaciones; 
			_estadocodigo = _EstadoCodigo; 
			_alta = _Alta; 
			_codigo = _Codigo; 
			_formapagocodigo = _FormaPagoCodigo; 
			_facturacionanual = _FacturacionAnual; 
			_personacodigo = _PersonaCodigo; 
			_contactoprincipal = _ContactoPrincipal; 
			_localusa = _LocalUsa; 
			_localcantidad = _LocalCantidad; 
			_nacionalusa = _NacionalUsa; 
			_nacionalcantidad = _NacionalCantidad; 
			_cargausa = _CargaUsa; 
			_cargacantidad = _CargaCantidad; 
			_internacionalusa = _InternacionalUsa; 
			_internacionalcantidad = _InternacionalCantidad; 
			_urgenteusa = _UrgenteUsa; 
			_urgentecantidad = _UrgenteCantidad; 
			_valijadiariausa = _ValijaDiariaUsa; 
			_valijadiariacantidad = _ValijaDiariaCantidad; 
			_valijasemanalusa = _ValijaSemanalUsa; 
			_valijasemanalcantidad = _ValijaSemanalCantidad; 
			_valijamensualusa = _ValijaMensualUsa; 
			_valijamensualcantidad = _ValijaMensualCantidad; 
			_sobreusa = _SobreUsa; 
			_sobrecantidad = _SobreCantidad; 
			_paquetesusa = _PaquetesUsa; 
			_paquetescantidad = _PaquetesCantidad; 
			_paqueteskilos = _PaquetesKilos; 
			_zonacodigo = _ZonaCodigo; 
			_actividadcodigo = _ActividadCodigo; 
			_visto = _Visto; 
			_intransferible = _Intransferible; 
			_seguroporcentaje = _SeguroPorcentaje; 
			_borrado = _Borrado; 
		}
		#endregion
		#region Propiedades
		/// <summary>
		/// No constructor creates this list, so it is null until assigned. Clone copies only the
		/// reference.
		/// </summary>
		BindingList<CrmGestionVO> _Gestiones;
		public BindingList<CrmGestionVO> Gestiones
		{
			get
			{
				return _Gestiones;
			}
			set
			{
				// The check compares references, not contents. Assigning a different list with the
				// same items still notifies, while adding or removing items in the current list
				// never goes through this setter.
				if(value==_Gestiones)
				{
					return;
				}
				_Gestiones=value;
				base.OnPropertyChanged(nameof(Gestiones));
			}
		}
		
		/// <summary>
		/// This and the other Nombre properties start null, unlike the code fields, which start
		/// empty. They are filled only through their setters.
		/// </summary>
		string _EstadoNombre;
		public string EstadoNombre
		{
			get
			{
				return _EstadoNombre;
			}
			set
			{
				if(value==_EstadoNombre)
				{
					return;
				}
				_EstadoNombre=value;
				base.OnPropertyChanged(nameof(EstadoNombre));
			}
		}
		
		string _PagoFormaNombre;
		public string PagoFormaNombre
		{
			get
			{
				return _PagoFormaNombre;
			}
			set
			{
				if(value==_PagoFormaNombre)
				{
					return;
				}
				_PagoFormaNombre=value;
				base.OnPropertyChanged(nameof(PagoFormaNombre));
			}
		}
		
		string _ActividadNombre;
		public string ActividadNombre
		{
			get
			{
				return _ActividadNombre;
			}
			set
			{
				if(value==_ActividadNombre)
				{
					return;
				}
				_ActividadNombre=value;
				base.OnPropertyChanged(nameof(ActividadNombre));
			}
		}
		
		string _GrupoNombre;
		public string GrupoNombre
		{
			get
			{
				return _GrupoNombre;
			}
			set
			{
				if(value==_GrupoNombre)
				{
					return;
				}
				_GrupoNombre=value;
				base.OnPropertyChanged(nameof(GrupoNombre));
			}
		}
		
		string _PersonaNombre;
		public string PersonaNombre
		{
			get
			{
				return _PersonaNombre;
			}
			set
			{
				if(value==_PersonaNombre)
				{
					return;
				}
				_PersonaNombre=value;
				base.OnPropertyChanged(nameof(PersonaNombre));
			}
		}
		
		public string RazonSocial 
		{
			get
			{
				return _razonsocial;
			}
			set
			{
				// String == compares characters, so an equal string from another source returns
				// early without notifying. Replacing the empty default with null is a change and
				// notifies.
				if (value == _razonsocial)
				{
					return;
				}
				_razonsocial = value;
				// nameof keeps the notified name matched to the property if it is renamed.
				base.OnPropertyChanged(nameof(RazonSocial));
			}
		}
		
		public string NombreFenlarexl 
		{
			get
			{
				return _nombrefenlarexl;
			}
			set
			{
				if (value == _nombrefenlarexl)
				{
					return;
				}
				_nombrefenlarexl = value;
				base.OnPropertyChanged(nameof(NombreFenlarexl));
			}
		}
		
		public string IdentificacionFiscal 
		{
			get
			{
				return _identificacionfiscal;
			}
			set
			{
				// The value is stored exactly as given, with no trimming, case change or format
				// check. So "B1" and "b1" are different values, and switching between them
				// notifies each time.
				if (value == _identificacionfiscal)
				{
					return;
				}
				_identificacionfiscal = value;
				base.OnPropertyChanged(nameof(IdentificacionFiscal));
			}
		}
		
		public string Via 
		{
			get
			{
				return _via;
			}
			set
			{
				if (value == _via)
				{
					return;
				}
				_via = value;
				base.OnPropertyChanged(nameof(Via));
			}
		}
		
		public string Direccion 
		{
			get
			{
				return _direccion;
			}
			set
			{
				if (value == _direccion)
				{
					return;
				}
				_direccion = value;
				base.OnPropertyChanged(nameof(Direccion));
			}
		}
		
		public string Numero 
		{
			get
			{
				return _numero;
			}
			set
			{
				if (value == _numero)
				{
					return;
				}
				_numero = value;
				base.OnPropertyChanged(nameof(Numero));
			}
		}
		
		public string Piso 
		{
			get
			{
				return _piso;
			}
			set
			{
				if (value == _piso)
				{
					return;
				}
				_piso = value;
				base.OnPropertyChanged(nameof(Piso));
			}
		}
		
		public string Telefono1 
		{
			get
			{
				return _telefono1;
			}
			set
			{
				if (value == _telefono1)
				{
					return;
				}
				_telefono1 = value;
				base.OnPropertyChanged(nameof(Telefono1));
			}
		}
		
		public string Telefono2 
		{
			get
			{
				return _telefono2;
			}
			set
			{
				if (value == _telefono2)
				{
					return;
				}
				_telefono2 = value;
				base.OnPropertyChanged(nameof(Telefono2));
			}
		}
		
		public string Email 
		{
			get
			{
				return _email;
			}
			set
			{
				if (value == _email)
				{
					return;
				}
				_email = value;
				base.OnPropertyChanged(nameof(Email));
			}
		}
		
		public string Web 
		{
			get
			{
				return _web;
			}
			set
			{
				if (value == _web)
				{
					return;
				}
				_web = value;
				base.OnPropertyChanged(nameof(Web));
			}
		}
		
		public string Fax 
		{
			get
			{
				return _fax;
			}
			set
			{
				if (value == _fax)
				{
					return;
				}
				_fax = value;
				base.OnPropertyChanged(nameof(Fax));
			}
		}
		
		public string Poblacion 
		{
			get
			{
				return _poblacion;
			}
			set
			{
				if (value == _poblacion)
				{
					return;
				}
				_poblacion = value;
				base.OnPropertyChanged(nameof(Poblacion));
			}
		}
		
		public string Provincia 
		{
			get
			{
				return _provincia;
			}
			set
			{
				if (value == _provincia)
				{
					return;
				}
				_provincia = value;
				base.OnPropertyChanged(nameof(Provincia));
			}
		}
		
		public string CodigoPostal 
		{
			get
			{
				return _codigopostal;
			}
			set
			{
				if (value == _codigopostal)
				{
					return;
				}
				_codigopostal = value;
				base.OnPropertyChanged(nameof(CodigoPostal));
			}
		}
		
		public string GrupoCodigo 
		{
			get
			{
				return _grupocodigo;
			}
			set
			{
				if (value == _grupocodigo)
				{
					return;
				}
				_grupocodigo = value;
				base.OnPropertyChanged(nameof(GrupoCodigo));
			}
		}
		
		public string FranquiciaCodigo 
		{
			get
			{
				return _franquiciacodigo;
			}
			set
			{
				if (value == _franquiciacodigo)
				{
					return;
				}
				_franquiciacodigo = value;
				base.OnPropertyChanged(nameof(FranquiciaCodigo));
			}
		}
		
		public string Observaciones 
		{
			get
			{
				return _observaciones;
			}
			set
			{
				if (value == _observaciones)
				{
					return;
				}
				_observaciones = value;
				base.OnPropertyChanged(nameof(Observaciones));
			}
		}
		
		public string EstadoCodigo 
		{
			get
			{
				return _estadocodigo;
			}
			set
			{
				if (value == _estadocodigo)
				{
					return;
				}
				_estadocodigo = value;
				base.OnPropertyChanged(nameof(EstadoCodigo));
			}
		}
		
		public DateTime Alta 
		{
			get
			{
				return _alta;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind. Assigning the same instant
				// with a different Kind returns early, and the stored Kind is not updated.
				if (value == _alta)
				{
					return;
				}
				_alta = value;
				base.OnPropertyChanged(nameof(Alta));
			}
		}
		
		public string Codigo 
		{
			get
			{
				return _codigo;
			}
			set
			{
				if (value == _codigo)
				{
					return;
				}
				_codigo = value;
				base.OnPropertyChanged(nameof(Codigo));
			}
		}
		
		public string FormaPagoCodigo 
		{
			get
			{
				return _formapagocodigo;
			}
			set
			{
				if (value == _formapagocodigo)
				{
					return;
				}
				_formapagocodigo = value;
				base.OnPropertyChanged(nameof(FormaPagoCodigo));
			}
		}
		
		public decimal FacturacionAnual 
		{
			get
			{
				return _facturacionanual;
			}
			set
			{
				// Decimal == compares numeric value, so 1500m equals 1500.00m. Assigning 1500.00m
				// over 1500m keeps the old value and its scale, and raises no notification.
				if (value == _facturacionanual)
				{
					return;
				}
				_facturacionanual = value;
				base.OnPropertyChanged(nameof(FacturacionAnual));
			}
		}
		
		public string PersonaCodigo 
		{
			get
			{
				return _personacodigo;
			}
			set
			{
				if (value == _personacodigo)
				{
					return;
				}
				_personacodigo = value;
				base.OnPropertyChanged(nameof(PersonaCodigo));
			}
		}
		
		public string ContactoPrincipal 
		{
			get
			{
				return _contactoprincipal;
			}
			set
			{
				if (value == _contactoprincipal)
				{
					return;
				}
				_contactoprincipal = value;
				base.OnPropertyChanged(nameof(ContactoPrincipal));
			}
		}
		
		public bool LocalUsa 
		{
			get
			{
				return _localusa;
			}
			set
			{
				if (value == _localusa)
				{
					return;
				}
				_localusa = value;
				base.OnPropertyChanged(nameof(LocalUsa));
			}
		}
		
		public int LocalCantidad 
		{
			get
			{
				return _localcantidad;
			}
			set
			{
				// Any int is accepted, negatives included; no range is enforced here or in the
				// other Cantidad setters.
				if (value == _localcantidad)
				{
					return;
				}
				_localcantidad = value;
				base.OnPropertyChanged(nameof(LocalCantidad));
			}
		}
		
		public bool NacionalUsa 
		{
			get
			{
				return _nacionalusa;
			}
			set
			{
				if (value == _nacionalusa)
				{
					return;
				}
				_nacionalusa = value;
				base.OnPropertyChanged(nameof(NacionalUsa));
			}
		}
		
		public int NacionalCantidad 
		{
			get
			{
				return _nacionalcantidad;
			}
			set
			{
				if (value == _nacionalcantidad)
				{
					return;
				}
				_nacionalcantidad = value;
				base.OnPropertyChanged(nameof(NacionalCantidad));
			}
		}
		
		public bool CargaUsa 
		{
			get
			{
				return _cargausa;
			}
			set
			{
				if (value == _cargausa)
				{
					return;
				}
				_cargausa = value;
				base.OnPropertyChanged(nameof(CargaUsa));
			}
		}
		
		public int CargaCantidad 
		{
			get
			{
				return _cargacantidad;
			}
			set
			{
				if (value == _cargacantidad)
				{
					return;
				}
				_cargacantidad = value;
				base.OnPropertyChanged(nameof(CargaCantidad));
			}
		}
		
		public bool InternacionalUsa 
		{
			get
			{
				return _internacionalusa;
			}
			set
			{
				if (value == _internacionalusa)
				{
					return;
				}
				_internacionalusa = value;
				base.OnPropertyChanged(nameof(InternacionalUsa));
			}
		}
		
		public int InternacionalCantidad 
		{
			get
			{
				return _internacionalcantidad;
			}
			set
			{
				if (value == _internacionalcantidad)
				{
					return;
				}
				_internacionalcantidad = value;
				base.OnPropertyChanged(nameof(InternacionalCantidad));
			}
		}
		
		public bool UrgenteUsa 
		{
			get
			{
				return _urgenteusa;
			}
			set
			{
				if (value == _urgenteusa)
				{
					return;
				}
				_urgenteusa = value;
				base.OnPropertyChanged(nameof(UrgenteUsa));
			}
		}
		
		public int UrgenteCantidad 
		{
			get
			{
				return _urgentecantidad;
			}
			set
			{
				if (value == _urgentecantidad)
				{
					return;
				}
				_urgentecantidad = value;
				base.OnPropertyChanged(nameof(UrgenteCantidad));
			}
		}
		
		public bool ValijaDiariaUsa 
		{
			get
			{
				return _valijadiariausa;
			}
			set
			{
				if (value == _valijadiariausa)
				{
					return;
				}
				_valijadiariausa = value;
				base.OnPropertyChanged(nameof(ValijaDiariaUsa));
			}
		}
		
		public int ValijaDiariaCantidad 
		{
			get
			{
				return _valijadiariacantidad;
			}
			set
			{
				if (value == _valijadiariacantidad)
				{
					return;
				}
				_valijadiariacantidad = value;
				base.OnPropertyChanged(nameof(ValijaDiariaCantidad));
			}
		}
		
		public bool ValijaSemanalUsa 
		{
			get
			{
				return _valijasemanalusa;
			}
			set
			{
				if (value == _valijasemanalusa)
				{
					return;
				}
				_valijasemanalusa = value;
				base.OnPropertyChanged(nameof(ValijaSemanalUsa));
			}
		}
		
		public int ValijaSemanalCantidad 
		{
			get
			{
				return _valijasemanalcantidad;
			}
			set
			{
				if (value == _valijasemanalcantidad)
				{
					return;
				}
				_valijasemanalcantidad = value;
				base.OnPropertyChanged(nameof(ValijaSemanalCantidad));
			}
		}
		
		public bool ValijaMensualUsa 
		{
			get
			{
				return _valijamensualusa;
			}
			set
			{
				if (value == _valijamensualusa)
				{
					return;
				}
				_valijamensualusa = value;
				base.OnPropertyChanged(nameof(ValijaMensualUsa));
			}
		}
		
		public int ValijaMensualCantidad 
		{
			get
			{
				return _valijamensualcantidad;
			}
			set
			{
				if (value == _valijamensualcantidad)
				{
					return;
				}
				_valijamensualcantidad = value;
				base.OnPropertyChanged(nameof(ValijaMensualCantidad));
			}
		}
		
		public bool SobreUsa 
		{
			get
			{
				return _sobreusa;
			}
			set
			{
				if (value == _sobreusa)
				{
					return;
				}
				_sobreusa = value;
				base.OnPropertyChanged(nameof(SobreUsa));
			}
		}
		
		public int SobreCantidad 
		{
			get
			{
				return _sobrecantidad;
			}
			set
			{
				if (value == _sobrecantidad)
				{
					return;
				}
				_sobrecantidad = value;
				base.OnPropertyChanged(nameof(SobreCantidad));
			}
		}
		
		public bool PaquetesUsa 
		{
			get
			{
				return _paquetesusa;
			}
			set
			{
				if (value == _paquetesusa)
				{
					return;
				}
				_paquetesusa = value;
				base.OnPropertyChanged(nameof(PaquetesUsa));
			}
		}
		
		public int PaquetesCantidad 
		{
			get
			{
				return _paquetescantidad;
			}
			set
			{
				if (value == _paquetescantidad)
				{
					return;
				}
				_paquetescantidad = value;
				base.OnPropertyChanged(nameof(PaquetesCantidad));
			}
		}
		
		public decimal PaquetesKilos 
		{
			get
			{
				return _paqueteskilos;
			}
			set
			{
				// Uses the same numeric comparison as the other decimals, so assigning 2.50m over
				// 2.5m is a no-op.
				if (value == _paqueteskilos)
				{
					return;
				}
				_paqueteskilos = value;
				base.OnPropertyChanged(nameof(PaquetesKilos));
			}
		}
		
		public string ZonaCodigo 
		{
			get
			{
				return _zonacodigo;
			}
			set
			{
				if (value == _zonacodigo)
				{
					return;
				}
				_zonacodigo = value;
				base.OnPropertyChanged(nameof(ZonaCodigo));
			}
		}
		
		public string ActividadCodigo 
		{
			get
			{
				return _actividadcodigo;
			}
			set
			{
				if (value == _actividadcodigo)
				{
					return;
				}
				_actividadcodigo = value;
				base.OnPropertyChanged(nameof(ActividadCodigo));
			}
		}
		
		public int Visto 
		{
			get
			{
				return _visto;
			}
			set
			{
				// Any int is stored as given; the parameterless constructor starts it at 0.
				if (value == _visto)
				{
					return;
				}
				_visto = value;
				base.OnPropertyChanged(nameof(Visto));
			}
		}
		
		public bool Intransferible 
		{
			get
			{
				return _intransferible;
			}
			set
			{
				if (value == _intransferible)
				{
					return;
				}
				_intransferible = value;
				base.OnPropertyChanged(nameof(Intransferible));
			}
		}
		
		public decimal SeguroPorcentaje 
		{
			get
			{
				return _seguroporcentaje;
			}
			set
			{
				// The value is stored with no bounds check. Nothing converts between a fraction
				// and a percentage, so 0.05m and 5m are simply different values.
				if (value == _seguroporcentaje)
				{
					return;
				}
				_seguroporcentaje = value;
				base.OnPropertyChanged(nameof(SeguroPorcentaje));
			}
		}
		
		public bool Borrado 
		{
			get
			{
				return _borrado;
			}
			set
			{
				// Only a stored flag. Setting it removes nothing from this object or from its
				// Gestiones list.
				if (value == _borrado)
				{
					return;
				}
				_borrado = value;
				base.OnPropertyChanged(nameof(Borrado));
			}
		}
		#endregion
		
		/// <summary>
		/// Implements ICloneable, so callers get back an object and must cast it to CrmEmpresaVO.
		/// </summary>
		public object Clone() 
		{
			// MemberwiseClone copies each field without running a constructor or any setter, so no
			// notifications fire. Strings, numbers, flags and the date act as independent copies.
			// Gestiones is shared by reference, so changes to its items show through both objects.
			return (CrmEmpresaVO)base.MemberwiseClone();
		}
	}
}
