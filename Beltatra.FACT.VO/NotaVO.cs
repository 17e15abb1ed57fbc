/*
 * Note value object that ties a text and a memo to an object UID and a version, records the user
 * who wrote it, and carries delivery-note and pickup numbers. Each setter skips unchanged values,
 * so it notifies only on a real change. The constructors write fields directly and cover only the
 * user, UID, version and text.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class NotaVO : BaseVO
    {
        #region Variables y propiedades internas

        private long _usuarioId;
        public long UsuarioId
        {
            get { return _usuarioId; }
            // If the value equals the current one, the setter returns before notifying. Every
            // property in this class uses the same pattern.
            set { if (value == _usuarioId) return; _usuarioId = value; OnPropertyChanged("UsuarioId"); }
        }

        private string _usuarioNombre;
        public string UsuarioNombre
        {
            get { return _usuarioNombre; }
            set { if (value == _usuarioNombre) return; _usuarioNombre = value; OnPropertyChanged("UsuarioNombre"); }
        }

        private string _objectoUID;
        public string ObjectoUID
        {
            get { return _objectoUID; }
            set { if (value == _objectoUID) return; _objectoUID = value; OnPropertyChanged("ObjectoUID"); }
        }

        private int _version;
        public int Version
        {
            get { return _version; }
            set { if (value == _version) return; _version = value; OnPropertyChanged("Version"); }
        }

        private string _texto;
        public string Texto
        {
            get { return _texto; }
            set { if (value == _texto) return; _texto = value; OnPropertyChanged("Texto"); }
        }

        /// <summary>
        /// Neither constructor sets Memo, so it stays null until assigned, while Texto starts
        /// empty.
        /// </summary>
        private string _memo;
        public string Memo
        {
            get { return _memo; }
            set { if (value == _memo) return; _memo = value; OnPropertyChanged("Memo"); }
        }

        /// <summary>
        /// Neither constructor sets Albaran or Recogida, so both stay at the long default of 0
        /// until assigned.
        /// </summary>
        private long _albaran;
        public long Albaran
        {
            get { return _albaran; }
            set { if (value == _albaran) return; _albaran = value; OnPropertyChanged("Albaran"); }
        }

        private long _recogida;
        public long Recogida
        {
            get { return _recogida; }
            set { if (value == _recogida) return; _recogida = value; OnPropertyChanged("Recogida"); }
        }




        #endregion

        #region Construcción

        /// <summary>
        /// Writes the fields directly, so construction raises no notifications. Ids and version
        /// start at 0 and the text fields at empty.
        /// </summary>
        public NotaVO()
        {
            _usuarioId = 0;
            _usuarioNombre = string.Empty;
            _objectoUID = string.Empty;
            _version = 0;
            _texto = string.Empty;
        }

        /// <summary>
        /// Stores the five values as given, with no checks. Memo stays null and Albaran and
        /// Recogida stay 0.
        /// </summary>
        public NotaVO(long _UsuarioId, string _UsuarioNombre, string _ObjectoUID, int _Version, string _Texto)
        {
            _usuarioId = _UsuarioId;
            _usuarioNombre = _UsuarioNombre;
            _objectoUID = _ObjectoUID;
            _version = _Version;
            _texto = _Texto;
        }

        #endregion
    }
}
