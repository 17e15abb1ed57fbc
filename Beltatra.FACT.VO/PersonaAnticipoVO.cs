/*
 * Describes one advance granted to a person, with how much of it has been collected and how much
 * remains. Every setter compares with the stored value and raises OnPropertyChanged only on a real
 * change, while the constructors bypass the setters and notify nothing. Cobrado and Pendiente are
 * plain stored values: setting Anticipo or Cobrado does not recompute Pendiente. For an advance of
 * 100 with 30 collected, the caller must supply Pendiente = 70 itself.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Representa un Value Object (VO) para gestionar anticipos de una persona.
    /// </summary>
    public class PersonaAnticipoVO : BaseVO, System.ICloneable
    {
		private long _anticipoNumero;
		private string _personaCodigo;
		private string _descripcion;
		private DateTime _fecha;
		private decimal _anticipo;
		private string _personaNombre;
		private decimal _cobrado;
		private decimal _pendiente;

		/// <summary>
		/// An empty advance has zero amounts, empty texts and UbConstantes.FechaBase as its date.
		/// </summary>
		public PersonaAnticipoVO()
		{
			_anticipoNumero = 0;
			_personaCodigo = "";
			_descripcion = "";
			_fecha = UbConstantes.FechaBase;
			_anticipo = 0;
			_personaNombre = "";
			_cobrado = 0;
			_pendiente = 0;
        }

		/// <summary>
		/// PersonaNombre is stored next to PersonaCodigo exactly as passed; nothing here ties the
		/// name to the code.
		/// </summary>
		public PersonaAnticipoVO( long _AnticipoNumero,string _PersonaCodigo,string _Descripcion,DateTime _Fecha,decimal _Anticipo,string _PersonaNombre,decimal _Cobrado,decimal _Pendiente )
		{
			_anticipoNumero = _AnticipoNumero;
			_personaCodigo = _PersonaCodigo;
			_descripcion = _Descripcion;
			_fecha = _Fecha;
			_anticipo = _Anticipo;
			_personaNombre = _PersonaNombre;
			_cobrado = _Cobrado;
			_pendiente = _Pendiente;
		}

		public long AnticipoNumero
		{
			get { return _anticipoNumero; }
			set 
			{ 
				if (value != _anticipoNumero)
				{
					_anticipoNumero = value;
					OnPropertyChanged("AnticipoNumero"); 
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
		public string Descripcion
		{
			get { return _descripcion; }
			set 
			{ 
				if (value != _descripcion)
				{
					_descripcion = value;
					OnPropertyChanged("Descripcion"); 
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
		public decimal Anticipo
		{
			get { return _anticipo; }
			set 
			{ 
				if (value != _anticipo)
				{
					_anticipo = value;
					OnPropertyChanged("Anticipo"); 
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
		public decimal Cobrado
		{
			get { return _cobrado; }
			set 
			{ 
				if (value != _cobrado)
				{
					_cobrado = value;
					OnPropertyChanged("Cobrado"); 
				}
			}
		}
		public decimal Pendiente
		{
			get { return _pendiente; }
			set 
			{ 
				if (value != _pendiente)
				{
					_pendiente = value;
					OnPropertyChanged("Pendiente"); 
				}
			}
		}

		/// <summary>
		/// MemberwiseClone copies every field by value, and strings are immutable, so changing the
		/// clone leaves the original untouched.
		/// </summary>
		public object Clone()
		{
			return (PersonaAnticipoVO)this.MemberwiseClone();
		}
	}
}
