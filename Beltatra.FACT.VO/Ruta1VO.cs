/*
 * Describes a route by its code, name, agency code and platform. Each setter calls the inherited
 * OnPropertyChanged only on a real change, and Clone gives an independent copy.
 */
namespace Beltatra.FACT.VO
{
	using System;
	using Beltatra.Commons.VO;

	public class Ruta1VO : BaseVO, ICloneable
	{
		#region Declaraciones
		
		private int _rutaCodigo = 0;
		private string _nombre = string.Empty;
		private string _agenciaCodigo = string.Empty;
		private PlataformaEn _plataformaCodigo = PlataformaEn.SIN_PLATAFORMA;
		#endregion

		#region Constructores

		public Ruta1VO()
		{
			_rutaCodigo = 0;
			_nombre = string.Empty;
			_agenciaCodigo = string.Empty;
			// Goes through the property rather than the field. Here the value equals the field
			// initializer, so the equality check returns before any notification.
			PlataformaCodigo = PlataformaEn.SIN_PLATAFORMA;
		}

		public Ruta1VO(int _RutaCodigo, string _Nombre, string _AgenciaCodigo, PlataformaEn _PlataformaCodigo)
		{
			_rutaCodigo = _RutaCodigo;
			_nombre = _Nombre;
			_agenciaCodigo = _AgenciaCodigo;
			// Goes through the property, so any platform other than SIN_PLATAFORMA triggers
			// OnPropertyChanged for PlataformaCodigo during construction. The other three fields
			// are written directly and raise nothing.
			PlataformaCodigo = _PlataformaCodigo;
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

		
		public string Nombre
		{
			get => _nombre;
			set {
				if (value == _nombre)
					return;
				_nombre = value;
				OnPropertyChanged(nameof(Nombre));
			}
		}

		
		public string AgenciaCodigo
		{
			get => _agenciaCodigo;
			set {
				if (value == _agenciaCodigo)
					return;
				_agenciaCodigo = value;
				OnPropertyChanged(nameof(AgenciaCodigo));
			}
		}

		
		public PlataformaEn PlataformaCodigo
		{
			get => _plataformaCodigo;
			set {
				if (value == _plataformaCodigo)
					return;
				_plataformaCodigo = value;
				OnPropertyChanged(nameof(PlataformaCodigo));
			}
		}
		#endregion
		#region M茅todos de instancia

		/// <summary>
		/// Shallow copy. Every field is an int, an enum or an immutable string, so the copy is
		/// independent of the original.
		/// </summary>
		public object Clone()
		{
			return (Ruta1VO)MemberwiseClone();
		}
		#endregion
	}
}
