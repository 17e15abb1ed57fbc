/*
 * Holds a code and a name as strings, empty by default, with setters that store only differing
 * values and report each real change by name to OnPropertyChanged.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
	public class CrmZonaVO : BaseVO, System.ICloneable
	{
		#region Variables Privadas
		private string _codigo;
		private string _nombre;
		#endregion

		#region Constructores y destructores
		public CrmZonaVO()
		{
			_codigo = string.Empty;
			_nombre = string.Empty;
		}
		public CrmZonaVO(string _Codigo, string _Nombre)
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

		#region Método Público
		/// <summary>
		/// The returned object is a separate instance with the same two string references, so later
		/// setter calls on one never affect the other.
		/// </summary>
		public object Clone()
		{
			return (CrmZonaVO)this.MemberwiseClone();
		}
		#endregion
	}
}
