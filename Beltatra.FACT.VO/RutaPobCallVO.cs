/*
 * Summarizes a route with its name, its agency code and its counts of towns and streets. Each
 * setter calls the inherited OnPropertyChanged only when the value differs from the stored one.
 * Unlike Ruta1VO it carries no platform and offers no Clone, so copies have to be built field by
 * field.
 */
namespace Beltatra.FACT.VO
{
	using Beltatra.Commons.VO;

	public class RutaPobCallVO : BaseVO
	{
		#region Declaraciones
		
		private int _rutaCodigo = 0;
		private string _nombre = string.Empty;
		private string _agenciaCodigo = string.Empty;
		private int _poblaciones = 0;
		private int _calles = 0;
		#endregion

		#region Constructores

		public RutaPobCallVO()
		{
			_rutaCodigo = 0;
			_nombre = string.Empty;
			_agenciaCodigo = string.Empty;
			_poblaciones = 0;
			_calles = 0;
		}

		/// <summary>
		/// Writes the fields directly, so no notifications fire. Counts are stored as given with no
		/// check, including negative values.
		/// </summary>
		public RutaPobCallVO(int _RutaCodigo, string _Nombre, string _AgenciaCodigo, int _Poblaciones, int _Calles)
		{
			_rutaCodigo = _RutaCodigo;
			_nombre = _Nombre;
			_agenciaCodigo = _AgenciaCodigo;
			_poblaciones = _Poblaciones;
			_calles = _Calles;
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

		
		public int Poblaciones
		{
			get => _poblaciones;
			set {
				// Ints are compared by value, so assigning the same count again, for example 12
				// over 12, returns early without notifying.
				if (value == _poblaciones)
					return;
				_poblaciones = value;
				OnPropertyChanged(nameof(Poblaciones));
			}
		}

		
		public int Calles
		{
			get => _calles;
			set {
				if (value == _calles)
					return;
				_calles = value;
				OnPropertyChanged(nameof(Calles));
			}
		}
		#endregion
	}
}
