/*
 * Holds a summary row made of an element name, a count and a total. Each setter calls the
 * inherited OnPropertyChanged only when the value actually changes.
 */
namespace Beltatra.FACT.VO
{
	using Beltatra.Commons.VO;
	using System;

	public class ResumenVO : BaseVO, ICloneable
	{
		#region Declaraciones
		
		private string _elemento = string.Empty;
		private int _cantidad = 0;
		private decimal _total = 0.0m;
		#endregion

		#region Constructores

		public ResumenVO() 
		{
			_elemento = string.Empty;
			_cantidad = 0;
			_total = 0.0m;
		}

		/// <summary>
		/// Assigns the fields directly, so no notifications fire. Null or negative arguments are
		/// stored as given.
		/// </summary>
		public ResumenVO(string _Elemento, int _Cantidad, decimal _Total)
		{
			_elemento = _Elemento;
			_cantidad = _Cantidad;
			_total = _Total;
		}
		#endregion

		#region Propiedades
		
		public string Elemento
		{
			get => _elemento;
			set {
				if (value == _elemento)
					return;
				_elemento = value;
				OnPropertyChanged(nameof(Elemento));
			}
		}

		
		public int Cantidad
		{
			get => _cantidad;
			set {
				if (value == _cantidad)
					return;
				_cantidad = value;
				OnPropertyChanged(nameof(Cantidad));
			}
		}

		
		public decimal Total
		{
			get => _total;
			set {
				if (value == _total)
					return;
				_total = value;
				OnPropertyChanged(nameof(Total));
			}
		}
		#endregion
		#region M茅todos de instancia

		/// <summary>
		/// Shallow copy via MemberwiseClone. All three fields are immutable values, so the copy can
		/// be edited without touching the original.
		/// </summary>
		public object Clone()
		{
			return (ResumenVO)MemberwiseClone();
		}
		#endregion
	}
}
