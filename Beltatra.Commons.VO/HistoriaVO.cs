/*
 * Records one history entry on top of BaseVO: the user's id and name, a description, an object
 * GUID, an origin, a ResultVoTipoEn type, a program and a version. Both constructors first run
 * BaseVO's parameterless constructor, so each entry also gets Id 0, a new GUID, the current time
 * as Creado and Modificado, and Activo true. The setters here notify through OnPropertyChanged
 * only when the value changes, unlike the inherited BaseVO setters.
 */
using System;

namespace Beltatra.Commons.VO
{
    public class HistoriaVO : BaseVO
    {
        private long _usuarioId;
        private string _usuarioNombre;
        private string _descripcion;
        private string _oBJGUID;
        private string _origen;
        private ResultVoTipoEn _tipo;
        private string _programa;
        private string _version;

		public HistoriaVO()
        {
            _usuarioId = 0;
            _usuarioNombre = string.Empty;
            _descripcion = string.Empty;
            _oBJGUID = string.Empty;
            _origen = string.Empty;
            // The type starts as Desconocido, so an entry built without arguments still holds a
            // named member of the enum.
            _tipo = ResultVoTipoEn.Desconocido;
            _programa = string.Empty;
            _version = string.Empty;
        }
        
        public HistoriaVO(long _UsuarioId, string _UsuarioNombre, string _Descripcion, string _OBJGUID, string _Origen, ResultVoTipoEn _Tipo, string _Programa, string _Version)
        {
            // These lines write the fields directly, so this constructor raises no notifications
            // for the entry's own eight values. The BaseVO defaults set before them did go through
            // that class's properties and did raise notifications.
            _usuarioId = _UsuarioId;
            _usuarioNombre = _UsuarioNombre;
            _descripcion = _Descripcion;
            _oBJGUID = _OBJGUID;
            _origen = _Origen;
            _tipo = _Tipo;
            _programa = _Programa;
            _version = _Version;
        }

        public long UsuarioId
        {
            get
            {
                return _usuarioId;
            }

            set
            {
                // The comparison is numeric, so assigning 0 to a new entry raises nothing because
                // the field already holds 0.
                if (value != _usuarioId)
                {
                    _usuarioId = value;
                    OnPropertyChanged("UsuarioId");
                }
            }
        }

        public string UsuarioNombre
        {
            get
            {
                return _usuarioNombre;
            }

            set
            {
                if (value != _usuarioNombre)
                {
                    _usuarioNombre = value;
                    OnPropertyChanged("UsuarioNombre");
                }
            }
        }

        public string Descripcion
        {
            get
            {
                return _descripcion;
            }

            set
            {
                if (value != _descripcion)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        /// <summary>
        /// OBJGUID is a separate string from the inherited GUID, and nothing here links or checks
        /// the two.
        /// </summary>
        public string OBJGUID
        {
            get
            {
                return _oBJGUID;
            }

            set
            {
                if (value != _oBJGUID)
                {
                    _oBJGUID = value;
                    OnPropertyChanged("OBJGUID");
                }
            }
        }

        public string Origen
        {
            get
            {
                return _origen;
            }

            set
            {
                if (value != _origen)
                {
                    _origen = value;
                    OnPropertyChanged("Origen");
                }
            }
        }

        public ResultVoTipoEn Tipo
        {
            get
            {
                return _tipo;
            }

            set
            {
                // Enum values compare by their underlying number, so setting the same member again
                // raises nothing.
                if (value != _tipo)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }

        public string Programa
        {
            get
            {
                return _programa;
            }

            set
            {
                if (value != _programa)
                {
                    _programa = value;
                    OnPropertyChanged("Programa");
                }
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }

            set
            {
                if (value != _version)
                {
                    _version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

    }
}
