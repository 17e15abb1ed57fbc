/*
 * Holds one user's access rights for one window as three flags: read, create and modify. Each
 * setter raises OnPropertyChanged only when the value changes, and the constructors set fields
 * without notifying. Unlike the other classes here, this one does not implement ICloneable.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Representa un Value Object (VO) para gestionar los privilegios de una persona.
    /// </summary>
    public class PersonaPrivilegioVO : BaseVO
	{
		private long _usuarioId;
		private int _ventanaId;
		private string _ventanaNombre;
		private bool _leer;
		private bool _crear;
		private bool _modificar;

		/// <summary>
		/// A new instance grants nothing: all three flags start false and both ids start at zero.
		/// </summary>
		public PersonaPrivilegioVO()
		{
			_usuarioId = 0;
			_ventanaId = 0;
			_ventanaNombre = "";
			_leer = false;
			_crear = false;
			_modificar = false;
        }

		/// <summary>
		/// Flags are taken as given; nothing here makes Crear or Modificar imply Leer.
		/// </summary>
		public PersonaPrivilegioVO( long _UsuarioId,int _VentanaId,string _VentanaNombre,bool _Leer,bool _Crear,bool _Modificar )
		{
			_usuarioId = _UsuarioId;
			_ventanaId = _VentanaId;
			_ventanaNombre = _VentanaNombre;
			_leer = _Leer;
			_crear = _Crear;
			_modificar = _Modificar;
		}

		public long UsuarioId
		{
			get { return _usuarioId; }
			set 
			{ 
				if (value != _usuarioId)
				{
					_usuarioId = value;
					OnPropertyChanged("UsuarioId"); 
				}
			}
		}
		public int VentanaId
		{
			get { return _ventanaId; }
			set 
			{ 
				if (value != _ventanaId)
				{
					_ventanaId = value;
					OnPropertyChanged("VentanaId"); 
				}
			}
		}
		public string VentanaNombre
		{
			get { return _ventanaNombre; }
			set 
			{ 
				if (value != _ventanaNombre)
				{
					_ventanaNombre = value;
					OnPropertyChanged("VentanaNombre"); 
				}
			}
		}
		/// <summary>
		/// Leer, Crear and Modificar are independent booleans, so code that decides access has to
		/// read each one separately.
		/// </summary>
		public bool Leer
		{
			get { return _leer; }
			set 
			{ 
				if (value != _leer)
				{
					_leer = value;
					OnPropertyChanged("Leer"); 
				}
			}
		}
		public bool Crear
		{
			get { return _crear; }
			set 
			{ 
				if (value != _crear)
				{
					_crear = value;
					OnPropertyChanged("Crear"); 
				}
			}
		}
		public bool Modificar
		{
			get { return _modificar; }
			set 
			{ 
				if (value != _modificar)
				{
					_modificar = value;
					OnPropertyChanged("Modificar"); 
				}
			}
		}
	}
}
