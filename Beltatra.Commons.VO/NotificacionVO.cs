/*
 * Holds one notification record as a bindable value object: a Codigo number, Descripcion and
 * Detalle text, an Int64 Timeout, an IP4Origen string, Cliente, Agencia and Plataforma code/name
 * pairs, and machine, program, program version and user names. Each property setter compares the
 * new value with the stored one. Only when they differ does it store the value and call
 * OnPropertyChanged, inherited from BaseVO, with the property's name. Both constructors write the
 * backing fields directly, so building an instance raises no change notifications.
 */
using System;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// The parameterless constructor starts every string field as string.Empty, but the full
    /// constructor stores whatever it is given, null included. Code reading these properties
    /// therefore cannot assume non-null strings.
    /// </summary>
    public class NotificacionVO: BaseVO 
    {
        private int _codigo;
        private string _descripcion;
        private string _detalle;
        private Int64 _timeout;
        private string _iP4Origen;
        private string _clienteCodigo;
        private string _clienteNombre;
        private string _agenciaCodigo;
        private string _agenciaNombre;
        private string _plataformaCodigo;
        private string _plataformaNombre;
        private string _maquinaNombre;
        private string _programaNombre;
        private string _programaVersion;
        private string _usuarioNombre;

        /// <summary>
        /// Defaults Codigo and Timeout to 0 and all thirteen text fields to string.Empty. A new
        /// instance holds no null strings until a setter puts one there.
        /// </summary>
        public NotificacionVO() 
        {
            this._codigo = 0;
            this._descripcion = string.Empty;
            this._detalle = string.Empty;
            this._timeout = 0;
            this._iP4Origen = string.Empty;
            this._clienteCodigo = string.Empty;
            this._clienteNombre = string.Empty;
            this._agenciaCodigo = string.Empty;
            this._agenciaNombre = string.Empty;
            this._plataformaCodigo = string.Empty;
            this._plataformaNombre = string.Empty;
            this._maquinaNombre = string.Empty;
            this._programaNombre = string.Empty;
            this._programaVersion = string.Empty;
            this._usuarioNombre = string.Empty;   
        }

        /// <summary>
        /// Takes the fifteen values in field order and copies each one unchanged. There is no
        /// validation, trimming or null replacement here.
        /// </summary>
        public NotificacionVO(int _Codigo,
								string _Descripcion,
								string _Detalle,
								Int64 _Timeout,
								string _IP4Origen,
								string _ClienteCodigo,
								string _ClienteNombre,
								string _AgenciaCodigo,
								string _AgenciaNombre,
								string _PlataformaCodigo,
								string _PlataformaNombre,
								string _MaquinaNombre,
								string _ProgramaNombre,
								string _ProgramaVersion,
								string _UsuarioNombre) 
        { 			
			this._codigo = _Codigo;
		 			
			this._descripcion = _Descripcion;
		 			
			this._detalle = _Detalle;
		 			
			this._timeout = _Timeout;
		 			
			this._iP4Origen = _IP4Origen;
		 			
			this._clienteCodigo = _ClienteCodigo;
		 			
			this._clienteNombre = _ClienteNombre;
		 			
			this._agenciaCodigo = _AgenciaCodigo;
		 			
			this._agenciaNombre = _AgenciaNombre;
		 			
			this._plataformaCodigo = _PlataformaCodigo;
		 			
			this._plataformaNombre = _PlataformaNombre;
		 			
			this._maquinaNombre = _MaquinaNombre;
		 			
			this._programaNombre = _ProgramaNombre;
		 			
			this._programaVersion = _ProgramaVersion;
		 			
			this._usuarioNombre = _UsuarioNombre;
		 			   
        }

        #region Propiedades
        public int Codigo
        {
            get { return _codigo; }
            set { 
				// Equality guard: assigning the current value returns before OnPropertyChanged, so
				// bound views only hear about real changes. For example, setting Codigo to 5 twice
				// in a row raises one notification.
				if (value == this._codigo)
					return;
                _codigo = value;
                // The literal must match the property name exactly, because change listeners
                // identify the property by this string. Renaming the property means updating the
                // literal too.
                OnPropertyChanged("Codigo");
			}
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set { 
				// C# string == compares contents ordinally. A different instance with the same
				// text counts as no change, while a case difference or null versus empty counts as
				// a change.
				if (value == this._descripcion)
					return;
                _descripcion = value;
                OnPropertyChanged("Descripcion");
			}
        }

        public string Detalle
        {
            get { return _detalle; }
            set { 
				if (value == this._detalle)
					return;
                _detalle = value;
                OnPropertyChanged("Detalle");
			}
        }

        /// <summary>
        /// Int64, so the value is not limited to the int range used by Codigo; the setter applies
        /// the same compare-then-notify rule.
        /// </summary>
        public Int64 Timeout
        {
            get { return _timeout; }
            set { 
				if (value == this._timeout)
					return;
                _timeout = value;
                OnPropertyChanged("Timeout");
			}
        }

        /// <summary>
        /// Stored as plain text; nothing here checks its format.
        /// </summary>
        public string IP4Origen
        {
            get { return _iP4Origen; }
            set { 
				if (value == this._iP4Origen)
					return;
                _iP4Origen = value;
                OnPropertyChanged("IP4Origen");
			}
        }


        #region Cliente
        /// <summary>
        /// Cliente code and name are independent properties, so changing one neither updates nor
        /// notifies the other.
        /// </summary>
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set { 
				if (value == this._clienteCodigo)
					return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
			}
        }

        public string ClienteNombre
        {
            get { return _clienteNombre; }
            set { 
				if (value == this._clienteNombre)
					return;
                _clienteNombre = value;
                OnPropertyChanged("ClienteNombre");
			}
        }
		#endregion
		#region Agencia
        public string AgenciaCodigo
        {
            get { return _agenciaCodigo; }
            set { 
				if (value == this._agenciaCodigo)
					return;
                _agenciaCodigo = value;
                OnPropertyChanged("AgenciaCodigo");
			}
        }

        public string AgenciaNombre
        {
            get { return _agenciaNombre; }
            set { 
				if (value == this._agenciaNombre)
					return;
                _agenciaNombre = value;
                OnPropertyChanged("AgenciaNombre");
			}
        }
		#endregion
		#region Plataforma
        /// <summary>
        /// Same independent code/name arrangement as the Cliente and Agencia pairs; each raises
        /// only its own notification.
        /// </summary>
        public string PlataformaCodigo
        {
            get { return _plataformaCodigo; }
            set { 
				if (value == this._plataformaCodigo)
					return;
                _plataformaCodigo = value;
                OnPropertyChanged("PlataformaCodigo");
			}
        }

        public string PlataformaNombre
        {
            get { return _plataformaNombre; }
            set { 
				if (value == this._plataformaNombre)
					return;
                _plataformaNombre = value;
                OnPropertyChanged("PlataformaNombre");
			}
        }
		#endregion

        /// <summary>
        /// MaquinaNombre, ProgramaNombre, ProgramaVersion and UsuarioNombre sit outside the named
        /// regions but use the same guarded setter.
        /// </summary>
        public string MaquinaNombre
        {
            get { return _maquinaNombre; }
            set { 
				if (value == this._maquinaNombre)
					return;
                _maquinaNombre = value;
                OnPropertyChanged("MaquinaNombre");
			}
        }

        public string ProgramaNombre
        {
            get { return _programaNombre; }
            set { 
				if (value == this._programaNombre)
					return;
                _programaNombre = value;
                OnPropertyChanged("ProgramaNombre");
			}
        }

        /// <summary>
        /// Kept as a string, so no version parsing or ordering is applied.
        /// </summary>
        public string ProgramaVersion
        {
            get { return _programaVersion; }
            set { 
				if (value == this._programaVersion)
					return;
                _programaVersion = value;
                OnPropertyChanged("ProgramaVersion");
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
		#endregion
	}
}
