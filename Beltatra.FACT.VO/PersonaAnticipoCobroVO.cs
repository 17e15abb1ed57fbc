/*
 * Carries one collection made against a person's advance: the advance number, the person code, a
 * concept, a date and an amount. Setters write the field and call OnPropertyChanged only when the
 * value actually changes. The constructors assign fields directly and raise nothing.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Representa un Value Object (VO) para gestionar el cobro de anticipos de una persona.
    /// </summary>
    public class PersonaAnticipoCobroVO : BaseVO, System.ICloneable
    {
		private long _anticipoNumero;
		private string _personaCodigo;
		private string _concepto;
		private DateTime _fecha;
		private decimal _importe;

		/// <summary>
		/// Dates start at UbConstantes.FechaBase rather than the DateTime default, so an unset
		/// record carries that base date.
		/// </summary>
		public PersonaAnticipoCobroVO()
		{
			_anticipoNumero = 0;
			_personaCodigo = "";
			_concepto = "";
			_fecha = UbConstantes.FechaBase;
			_importe = 0;
        }

		/// <summary>
		/// Values are taken as given; nothing checks that Importe is positive or that the date was
		/// set.
		/// </summary>
		public PersonaAnticipoCobroVO( long _AnticipoNumero,string _PersonaCodigo,string _Concepto,DateTime _Fecha,decimal _Importe )
		{
			_anticipoNumero = _AnticipoNumero;
			_personaCodigo = _PersonaCodigo;
			_concepto = _Concepto;
			_fecha = _Fecha;
			_importe = _Importe;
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
		public string Concepto
		{
			get { return _concepto; }
			set 
			{ 
				if (value != _concepto)
				{
					_concepto = value;
					OnPropertyChanged("Concepto"); 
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
		public decimal Importe
		{
			get { return _importe; }
			set 
			{ 
				if (value != _importe)
				{
					_importe = value;
					OnPropertyChanged("Importe"); 
				}
			}
		}

		/// <summary>
		/// Shallow copy through MemberwiseClone; all fields are values or immutable strings, so the
		/// copy can be edited on its own.
		/// </summary>
		public object Clone()
		{
			return (PersonaAnticipoCobroVO)this.MemberwiseClone();
		}
	}
}
