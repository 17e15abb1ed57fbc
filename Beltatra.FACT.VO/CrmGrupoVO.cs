/*
 * Pairs a code with a name; each setter stores a new value and calls OnPropertyChanged with the
 * property's name only when it differs from the stored string, and Clone returns a shallow copy.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class CrmGrupoVO : BaseVO, System.ICloneable
	{
		#region Variables Privadas
		private string _codigo;
		private string _nombre;
		#endregion

		#region Constructores y destructores
		public CrmGrupoVO()
		{
			_codigo = string.Empty;
			_nombre = string.Empty;
		}
		/// <summary>
		/// Unlike the parameterless form, null arguments are kept as null and nothing is notified.
		/// </summary>
		public CrmGrupoVO(string _Codigo, string _Nombre)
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
			return (CrmGrupoVO)this.MemberwiseClone();
		}
		#endregion
	}
}
