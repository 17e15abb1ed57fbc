/*
 * Holds one record as a value object with a code, a name, a description, insert and update
 * timestamps and a user id. Each setter returns early when the new value equals the stored one;
 * otherwise it stores the value and raises the base class's OnPropertyChanged with that property's
 * name.
 */
namespace Beltatra.FACT.VO
{
	/// <summary>
	/// Proyecto: Facturacion
	/// Creado: miércoles 06 de abril de 2022
	/// </summary>
	public class CrmEmpresaEstadoVO : Beltatra.Commons.VO.BaseVO, System.ICloneable
	{
		#region Campos
		string _codigo; 		
		string _nombre; 		
		#endregion
		#region Constructores
		/// <summary>
		/// The code and name start as empty strings, while the four table fields keep their
		/// defaults: null for the strings and DateTime.MinValue for both dates.
		/// </summary>
		public CrmEmpresaEstadoVO() 
		{
			_codigo = string.Empty; 
			_nombre = string.Empty; 
		}
		
		/// <summary>
		/// Stores both values as given, null included, without raising change events.
		/// </summary>
		public CrmEmpresaEstadoVO(string _Codigo
		                          ,string _Nombre
		                         ) 
		{
			_codigo = _Codigo; 
			_nombre = _Nombre; 
		}
		#endregion
		#region Propiedades
		public string Codigo 
		{
			get
			{
				return _codigo;
			}
			set
			{
				// Strings compare by value, so assigning an equal string, or null over null,
				// raises no change event.
				if (value == _codigo)
				{
					return;
				}
				_codigo = value;
				base.OnPropertyChanged(nameof(Codigo));
			}
		}
		
		public string Nombre 
		{
			get
			{
				return _nombre;
			}
			set
			{
				if (value == _nombre)
				{
					return;
				}
				_nombre = value;
				base.OnPropertyChanged(nameof(Nombre));
			}
		}
		#endregion
		
		/// <summary>
		/// Both fields are strings, so the shallow copy stays independent of the original for these
		/// fields.
		/// </summary>
		public object Clone() 
		{
			return (CrmEmpresaEstadoVO)base.MemberwiseClone();
		}
		#region Campos de la tabla
		private string _descripcion;
		private System.DateTime _fechaInsert;
		private System.DateTime _fechaUpdate;
		private string _usuarioId;

		public string Descripcion
		{
			get => _descripcion;
			set {
				if (value == _descripcion)
					return;
				_descripcion = value;
				OnPropertyChanged(nameof(Descripcion));
			}
		}

		public System.DateTime FechaInsert
		{
			get => _fechaInsert;
			set {
				// DateTime equality compares ticks only, so a value that differs just in Kind
				// counts as unchanged and is not stored.
				if (value == _fechaInsert)
					return;
				_fechaInsert = value;
				OnPropertyChanged(nameof(FechaInsert));
			}
		}

		public System.DateTime FechaUpdate
		{
			get => _fechaUpdate;
			set {
				if (value == _fechaUpdate)
					return;
				_fechaUpdate = value;
				OnPropertyChanged(nameof(FechaUpdate));
			}
		}

		public string UsuarioId
		{
			get => _usuarioId;
			set {
				if (value == _usuarioId)
					return;
				_usuarioId = value;
				OnPropertyChanged(nameof(UsuarioId));
			}
		}
		#endregion
	}
}
