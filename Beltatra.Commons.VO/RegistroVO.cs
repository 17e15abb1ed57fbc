/*
 * Bindable record of one registered event: user id, code and name, SysLogin, machine, a RegistroEn
 * type, an OBJGUID string and a description. Each setter stores the value and calls
 * OnPropertyChanged from BaseVO only when the value differs. Both constructors write the backing
 * fields directly, without notifications.
 */
namespace Beltatra.Commons.VO
{
    public class RegistroVO: BaseVO 
    {
        private long _usuarioId;
        private string _usuarioCodigo;
        private string _usuarioNombre;
        private string _sysLogin;
        private string _maquina;
        private RegistroEn _tipo;
        private string _oBJGUID;
        private string _descripcion;

        /// <summary>
        /// Defaults the id to 0, Tipo to RegistroEn.Nada, and name, machine, OBJGUID and
        /// description to empty. _usuarioCodigo and _sysLogin are not assigned and stay null.
        /// </summary>
        public RegistroVO() 
        {
            this._usuarioId = 0;
            this._usuarioNombre = string.Empty;
            this._maquina = string.Empty;
            this._tipo = RegistroEn.Nada;
            this._oBJGUID = string.Empty;
            this._descripcion = string.Empty;
        }

        /// <summary>
        /// Takes six values and copies them unchanged; UsuarioCodigo and SysLogin are not among
        /// them and stay null until set through their properties.
        /// </summary>
        public RegistroVO(long _UsuarioId,
								string _UsuarioNombre,
								string _Maquina,
								RegistroEn _Tipo,
								string _OBJGUID,
								string _Descripcion) 
        { 			
			this._usuarioId = _UsuarioId;
		 			
			this._usuarioNombre = _UsuarioNombre;
		 			
			this._maquina = _Maquina;
		 			
			this._tipo = _Tipo;
		 			
			this._oBJGUID = _OBJGUID;
		 			
			this._descripcion = _Descripcion;
		 			   
        }

        #region Propiedades
        public long UsuarioId
        {
            get { return _usuarioId; }
            set { 
				if (value == this._usuarioId)
					return;
                _usuarioId = value;
                OnPropertyChanged("UsuarioId");
			}
        }

        public string UsuarioCodigo
        {
            get { return _usuarioCodigo; }
            set
            {
                // string == compares text, so reassigning equal text raises nothing.
                if (value == _usuarioCodigo)
                    return;
                _usuarioCodigo = value;
                OnPropertyChanged("UsuarioCodigo");
            }
        }
        public string UsuarioNombre
        {
            get { return _usuarioNombre; }
            set { 
				if (value == this._usuarioNombre)
					return;
                _usuarioNombre = value;
                OnPropertyChanged("UsuarioNombre");
			}
        }

        public string SysLogin
        {
            get => _sysLogin;
            set
            {
                if (value == this._sysLogin)
                    return;
                _sysLogin = value;
                OnPropertyChanged("SysLogin");
            }
        }

        public string Maquina
        {
            get { return _maquina; }
            set { 
				if (value == this._maquina)
					return;
                _maquina = value;
                OnPropertyChanged("Maquina");
			}
        }

        public RegistroEn Tipo
        {
            get { return _tipo; }
            set { 
				// Enum values compare by their underlying value; reassigning the current
				// RegistroEn raises nothing.
				if (value == this._tipo)
					return;
                _tipo = value;
                OnPropertyChanged("Tipo");
			}
        }

        public string OBJGUID
        {
            get { return _oBJGUID; }
            set { 
				if (value == this._oBJGUID)
					return;
                // Stored as given, with no format check.
                _oBJGUID = value;
                OnPropertyChanged("OBJGUID");
			}
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set { 
				if (value == this._descripcion)
					return;
                _descripcion = value;
                OnPropertyChanged("Descripcion");
			}
        }

		#endregion
	}
}
