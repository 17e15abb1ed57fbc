/*
 * Holds one line of a person's delivery note: its article, amounts and level. Each setter stores
 * the value and raises OnPropertyChanged from BaseVO only when the new value differs, so assigning
 * an equal value sends no notification. The constructors write the fields directly, so they never
 * notify. Total is kept as given: nothing here derives it from Cantidad and Precio, so a caller
 * that changes either one must also set Total.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Representa un Value Object (VO) para gestionar las líneas de albarán de una persona.
    /// </summary>
    public class PersonaAlbaranLineaVO : BaseVO, System.ICloneable
    {
		private long _personaAlbaran;
		private string _articuloCodigo;
		private string _descripcion;
		private decimal _cantidad;
		private decimal _precio;
		private decimal _total;
		private PersonaAlbaranLineaNivelEn _nivel;

		/// <summary>
		/// A new line starts with empty texts, zero amounts and Automatico as its level.
		/// </summary>
		public PersonaAlbaranLineaVO()
		{
			_personaAlbaran = 0;
			_articuloCodigo = "";
			_descripcion = "";
			_cantidad = 0;
			_precio = 0;
			_total = 0;
			_nivel = PersonaAlbaranLineaNivelEn.Automatico;
        }

		/// <summary>
		/// Fills every field in parameter order with no validation; null strings are stored exactly
		/// as passed.
		/// </summary>
		public PersonaAlbaranLineaVO( long _PersonaAlbaran,string _ArticuloCodigo,string _Descripcion,decimal _Cantidad,decimal _Precio,decimal _Total,PersonaAlbaranLineaNivelEn _Nivel )
		{
			_personaAlbaran = _PersonaAlbaran;
			_articuloCodigo = _ArticuloCodigo;
			_descripcion = _Descripcion;
			_cantidad = _Cantidad;
			_precio = _Precio;
			_total = _Total;
			_nivel = _Nivel;

		}

		public long PersonaAlbaran
		{
			get { return _personaAlbaran; }
			set 
			{ 
				if (value != _personaAlbaran)
				{
					_personaAlbaran = value;
					OnPropertyChanged("PersonaAlbaran"); 
				}
			}
		}
		public string ArticuloCodigo
		{
			get { return _articuloCodigo; }
			set 
			{ 
				if (value != _articuloCodigo)
				{
					_articuloCodigo = value;
					OnPropertyChanged("ArticuloCodigo"); 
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
		public decimal Cantidad
		{
			get { return _cantidad; }
			set 
			{ 
				if (value != _cantidad)
				{
					_cantidad = value;
					OnPropertyChanged("Cantidad"); 
				}
			}
		}
		public decimal Precio
		{
			get { return _precio; }
			set 
			{ 
				if (value != _precio)
				{
					_precio = value;
					OnPropertyChanged("Precio"); 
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
		public PersonaAlbaranLineaNivelEn Nivel
		{            
			get { return _nivel; }
			set 
			{ 
				if (value != _nivel)
				{
					_nivel = value;
					OnPropertyChanged("Nivel"); 
				}
			}
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy, but every field here is a value type, an enum or
		/// an immutable string, so edits to the copy do not reach the original.
		/// </summary>
		public object Clone()
		{
			return (PersonaAlbaranLineaVO)this.MemberwiseClone();
		}
	}
}
