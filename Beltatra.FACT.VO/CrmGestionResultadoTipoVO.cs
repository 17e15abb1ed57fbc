/*
 * Holds a code and a name as two strings, each exposed through a property whose setter ignores an
 * unchanged value and otherwise stores it and calls the inherited OnPropertyChanged with the
 * property's name; Clone returns a shallow copy.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class CrmGestionResultadoTipoVO : BaseVO, System.ICloneable
	{
		#region Variables Privadas
		private string _codigo;
		private string _nombre;
		#endregion

		#region Constructores y destructores
		public CrmGestionResultadoTipoVO()
		{
			_codigo = string.Empty;
			_nombre = string.Empty;
		}
		/// <summary>
		/// Stores the arguments as given, null included, without calling OnPropertyChanged.
		/// </summary>
		public CrmGestionResultadoTipoVO(string _Codigo, string _Nombre)
		{
			_codigo = _Codigo;
			_nombre = _Nombre;
		}
		#endregion

		#region Propiedades Públicas
		public string Codigo
		{
			get { return _codigo; }
			set 
			{
				if(value == _codigo)
					return;

				_codigo = value;
				OnPropertyChanged("Codigo");
			}
		}
		public string Nombre
		{
			get { return _nombre; }
			set 
			{
				if(value == _nombre)
					return;

				_nombre = value;
				OnPropertyChanged("Nombre");
			}
		}
		#endregion

		#region Métodos Públicos
		public object Clone()
		{
			return (CrmGestionResultadoTipoVO)this.MemberwiseClone();
		}
		#endregion
	}
}
