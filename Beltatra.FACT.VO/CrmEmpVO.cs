/*
 * Holds a short company record as a bindable value object. It has six fields filled by the
 * constructors and a PersonaNombre that neither constructor sets. Each property setter writes its
 * field and then passes its own name to the base class's OnPropertyChanged, but returns early when
 * the new value equals the stored one. Clone gives a shallow field-by-field copy.
 */
namespace Beltatra.FACT.VO
{
	/// <summary>
	/// Proyecto: Facturacion
	/// Creado: miércoles 06 de abril de 2022
	/// </summary>
	public class CrmEmpVO : Beltatra.Commons.VO.BaseVO, System.ICloneable
	{
		#region Campos
		string _razonsocial; 		
		string _nombrefenlarexl; 		
		int _visto; 		
		bool _intransferible; 		
		bool _borrado; 		
		string _personacodigo; 		
		#endregion
		#region Constructores
		/// <summary>
		/// Strings start empty rather than null, while the number is zero and the flags are false.
		/// PersonaNombre is not set here and stays null.
		/// </summary>
		public CrmEmpVO() 
		{
			_razonsocial = string.Empty; 
			_nombrefenlarexl = string.Empty; 
			_visto = 0; 
			_intransferible = false; 
			_borrado = false; 
			_personacodigo = string.Empty; 
		}
		
		/// <summary>
		/// Writes the fields directly, so construction raises no change notification. Null
		/// arguments are stored as given.
		/// </summary>
		public CrmEmpVO(string _RazonSocial
		                ,string _NombreFenlarexl
		                ,int _Visto
		                ,bool _Intransferible
		                ,bool _Borrado
		                ,string _PersonaCodigo
		               ) 
		{
			_razonsocial = _RazonSocial; 
			_nombrefenlarexl = _NombreFenlarexl; 
			_visto = _Visto; 
			_intransferible = _Intransferible; 
			_borrado = _Borrado; 
			_personacodigo = _PersonaCodigo; 
		}
		#endregion
		#region Propiedades
		public string RazonSocial 
		{
			get
			{
				return _razonsocial;
			}
			set
			{
				// String == compares contents, so assigning an equal string returns early without
				// notifying. Replacing the empty default with null counts as a change and
				// notifies.
				if (value == _razonsocial)
				{
					return;
				}
				_razonsocial = value;
				base.OnPropertyChanged(nameof(RazonSocial));
			}
		}
		
		public string NombreFenlarexl 
		{
			get
			{
				return _nombrefenlarexl;
			}
			set
			{
				if (value == _nombrefenlarexl)
				{
					return;
				}
				_nombrefenlarexl = value;
				base.OnPropertyChanged(nameof(NombreFenlarexl));
			}
		}
		
		public int Visto 
		{
			get
			{
				return _visto;
			}
			set
			{
				if (value == _visto)
				{
					return;
				}
				_visto = value;
				base.OnPropertyChanged(nameof(Visto));
			}
		}
		
		public bool Intransferible 
		{
			get
			{
				return _intransferible;
			}
			set
			{
				if (value == _intransferible)
				{
					return;
				}
				_intransferible = value;
				base.OnPropertyChanged(nameof(Intransferible));
			}
		}
		
		public bool Borrado 
		{
			get
			{
				return _borrado;
			}
			set
			{
				if (value == _borrado)
				{
					return;
				}
				_borrado = value;
				base.OnPropertyChanged(nameof(Borrado));
			}
		}
		
		public string PersonaCodigo 
		{
			get
			{
				return _personacodigo;
			}
			set
			{
				if (value == _personacodigo)
				{
					return;
				}
				_personacodigo = value;
				base.OnPropertyChanged(nameof(PersonaCodigo));
			}
		}
		
		/// <summary>
		/// Neither constructor touches this field, so it is null until the setter runs.
		/// </summary>
		string _PersonaNombre;
		public string PersonaNombre
		{
			get
			{
				return _PersonaNombre;
			}
			set
			{
				if(value==_PersonaNombre)
				{
					return;
				}
				_PersonaNombre=value;
				base.OnPropertyChanged(nameof(PersonaNombre));
			}
		}
		#endregion
		
		public object Clone() 
		{
			// MemberwiseClone copies every field into a new instance without running a constructor
			// or any setter, so the clone raises no notifications.
			return (CrmEmpVO)base.MemberwiseClone();
		}
	}
}
