/*
 * Represents a person's invoice: company and person header data, the delivery notes and advances
 * it includes, the issuing user, a total and a date range. Scalar setters raise OnPropertyChanged
 * only when the value differs. Both collections are BindingList instances, so changes inside them
 * are reported by their own ListChanged events, while this object reports only when a whole list
 * is replaced. Total is stored, not summed from Albaranes or Anticipos, so adding a delivery note
 * leaves it unchanged until a caller sets it.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Representa un Value Object (VO) para gestionar facturas de una persona.
    /// </summary>
    public class PersonaFacturaVO : BaseVO, System.ICloneable
    {
		private long _numero;
		private DateTime _fecha;
		private string _sociedadCodigo;
		private string _sociedadNombre;
		private string _personaCodigo;
		private string _personaNombre;
		private string _personaIdentificacion;
		private BindingList<PersonaAlbaranVO> _albaranes;
		private BindingList<PersonaAnticipoVO> _anticipos;
		private string _usuarioCodigo;
		private decimal _total;
		private DateTime _fechaRangoInicio;
		private DateTime _fechaRangoFin;

		/// <summary>
		/// The default constructor creates two empty lists, so Albaranes and Anticipos are never
		/// null on a new invoice and items can be added straight away. Both range dates start at
		/// UbConstantes.FechaBase.
		/// </summary>
		public PersonaFacturaVO()
		{
			_numero = 0;
			_fecha = UbConstantes.FechaBase;
			_sociedadCodigo = "";
			_sociedadNombre = "";
			_personaCodigo = "";
			_personaNombre = "";
			_personaIdentificacion = "";
			_albaranes = new BindingList<PersonaAlbaranVO>();
			_anticipos = new BindingList<PersonaAnticipoVO>();
			_usuarioCodigo = "";
			_total = 0;
			_fechaRangoInicio = UbConstantes.FechaBase;
			_fechaRangoFin = UbConstantes.FechaBase;
        }

		/// <summary>
		/// The lists passed in are stored by reference, so later changes made through the caller's
		/// references show up in this invoice. Null lists are accepted as they are.
		/// </summary>
		public PersonaFacturaVO( long _Numero,DateTime _Fecha,string _SociedadCodigo,string _SociedadNombre,string _PersonaCodigo,string _PersonaNombre,string _PersonaIdentificacion,BindingList<PersonaAlbaranVO> _Albaranes,BindingList<PersonaAnticipoVO> _Anticipos,string _UsuarioCodigo,decimal _Total,DateTime _FechaRangoInicio,DateTime _FechaRangoFin )
		{
			_numero = _Numero;
			_fecha = _Fecha;
			_sociedadCodigo = _SociedadCodigo;
			_sociedadNombre = _SociedadNombre;
			_personaCodigo = _PersonaCodigo;
			_personaNombre = _PersonaNombre;
			_personaIdentificacion = _PersonaIdentificacion;
			_albaranes = _Albaranes;
			_anticipos = _Anticipos;
			_usuarioCodigo = _UsuarioCodigo;
			_total = _Total;
			_fechaRangoInicio = _FechaRangoInicio;
			_fechaRangoFin = _FechaRangoFin;
		}

		public long Numero
		{
			get { return _numero; }
			set 
			{ 
				if (value != _numero)
				{
					_numero = value;
					OnPropertyChanged("Numero"); 
				}
			}
		}
		public DateTime Fecha
		{
			get { return _fecha; }
			set 
			{ 
				if (value != _fecha)
				{
					_fecha = value;
					OnPropertyChanged("Fecha"); 
				}
			}
		}
		public string SociedadCodigo
		{
			get { return _sociedadCodigo; }
			set 
			{ 
				if (value != _sociedadCodigo)
				{
					_sociedadCodigo = value;
					OnPropertyChanged("SociedadCodigo"); 
				}
			}
		}
		public string SociedadNombre
		{
			get { return _sociedadNombre; }
			set 
			{ 
				if (value != _sociedadNombre)
				{
					_sociedadNombre = value;
					OnPropertyChanged("SociedadNombre"); 
				}
			}
		}
		public string PersonaCodigo
		{
			get { return _personaCodigo; }
			set 
			{ 
				if (value != _personaCodigo)
				{
					_personaCodigo = value;
					OnPropertyChanged("PersonaCodigo"); 
				}
			}
		}
		public string PersonaNombre
		{
			get { return _personaNombre; }
			set 
			{ 
				if (value != _personaNombre)
				{
					_personaNombre = value;
					OnPropertyChanged("PersonaNombre"); 
				}
			}
		}
		public string PersonaIdentificacion
		{
			get { return _personaIdentificacion; }
			set 
			{ 
				if (value != _personaIdentificacion)
				{
					_personaIdentificacion = value;
					OnPropertyChanged("PersonaIdentificacion"); 
				}
			}
		}
		/// <summary>
		/// The comparison is by reference: assigning a different list with the same items still
		/// raises the notification, while assigning the same list again does not.
		/// </summary>
		public BindingList<PersonaAlbaranVO> Albaranes
		{
			get { return _albaranes; }
			set 
			{ 
				if (value != _albaranes)
				{
					_albaranes = value;
					OnPropertyChanged("Albaranes"); 
				}
			}
		}
		public BindingList<PersonaAnticipoVO> Anticipos
		{
			get { return _anticipos; }
			set 
			{ 
				if (value != _anticipos)
				{
					_anticipos = value;
					OnPropertyChanged("Anticipos"); 
				}
			}
		}
		public string UsuarioCodigo
		{
			get { return _usuarioCodigo; }
			set 
			{ 
				if (value != _usuarioCodigo)
				{
					_usuarioCodigo = value;
					OnPropertyChanged("UsuarioCodigo"); 
				}
			}
		}
		public decimal Total
		{
			get { return _total; }
			set 
			{ 
				if (value != _total)
				{
					_total = value;
					OnPropertyChanged("Total"); 
				}
			}
		}
		/// <summary>
		/// FechaRangoInicio and FechaRangoFin are independent fields; nothing here checks that the
		/// start falls on or before the end.
		/// </summary>
		public DateTime FechaRangoInicio
		{
			get { return _fechaRangoInicio; }
			set 
			{ 
				if (value != _fechaRangoInicio)
				{
					_fechaRangoInicio = value;
					OnPropertyChanged("FechaRangoInicio"); 
				}
			}
		}
		public DateTime FechaRangoFin
		{
			get { return _fechaRangoFin; }
			set 
			{ 
				if (value != _fechaRangoFin)
				{
					_fechaRangoFin = value;
					OnPropertyChanged("FechaRangoFin"); 
				}
			}
		}

		/// <summary>
		/// MemberwiseClone is shallow, so the clone shares the same Albaranes and Anticipos lists.
		/// Adding or removing items through one is seen by the other; only the scalar fields become
		/// independent.
		/// </summary>
		public object Clone()
		{
			return (PersonaFacturaVO)this.MemberwiseClone();
		}
	}
}
