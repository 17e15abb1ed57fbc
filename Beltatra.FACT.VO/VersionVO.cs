/*
 * Stores a published program version, keeping the version number itself as text in
 * DescripcionDetallada. The Version property parses that text on every read and writes it back as
 * text on set, so the two never disagree, and VersionStr gives the text form only when something
 * is stored. Setters raise OnPropertyChanged only on real changes, except the Version setter,
 * which always raises it.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Versión publicada del programa.
    /// </summary>
    [Serializable()]
    public class VersionVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _codigo;
        private string _descripcionDetallada;
        private long _timeStamp;
        private DateTime _timeStampAlta;
        private DateTime _timeStampModificacion;
        private string _idMD5;
        #endregion

        #region Constructores
        public VersionVO()
        {
            _codigo = string.Empty;
            _descripcionDetallada = string.Empty;
            _timeStamp = 0;
            _timeStampAlta = DateTime.MinValue;
            _timeStampModificacion = DateTime.MinValue;
            _idMD5 = string.Empty;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo)
                    return;

                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        public string DescripcionDetallada
        {
            get { return _descripcionDetallada; }
            set
            {
                if (value == _descripcionDetallada)
                    return;

                _descripcionDetallada = value;
                OnPropertyChanged("DescripcionDetallada");
            }
        }
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                // Assigning the same count twice raises one notification; TimeStamp is a plain
                // number kept apart from the two DateTime stamps.
                if (value == _timeStamp)
                    return;

                _timeStamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }
        public DateTime TimeStampAlta
        {
            get { return _timeStampAlta; }
            set
            {
                if (value == _timeStampAlta)
                    return;

                _timeStampAlta = value;
                OnPropertyChanged("TimeStampAlta");
            }
        }
        public DateTime TimeStampModificacion
        {
            get { return _timeStampModificacion; }
            set
            {
                if (value == _timeStampModificacion)
                    return;

                _timeStampModificacion = value;
                OnPropertyChanged("TimeStampModificacion");
            }
        }
        public string IdMD5
        {
            get { return _idMD5; }
            set
            {
                if (value == _idMD5)
                    return;

                _idMD5 = value;
                OnPropertyChanged("IdMD5");
            }
        }
        /// <summary>
        /// La versión se guarda como texto en DescripcionDetallada ( ft_versiones no tiene otra
        /// columna para ella ) ; sin texto es la 0.0 , la de una base de datos nueva .
        /// </summary>
        public System.Version Version
        {
            // Parsed anew on each read: "2.5.1" gives 2.5.1, while "abc", empty text or a single
            // number such as "3" all give 0.0, because TryParse needs two to four dot-separated
            // parts.
            get { return System.Version.TryParse(_descripcionDetallada, out System.Version v) ? v : new System.Version(0, 0); }
            set
            {
                // Null is stored as empty text, which reads back as 0.0; writing through
                // DescripcionDetallada also raises that property's own notification whenever the
                // text changes.
                DescripcionDetallada = value == null ? string.Empty : value.ToString();
                // Raised even when the stored text did not change, so listeners on Version hear
                // every assignment.
                OnPropertyChanged("Version");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Version como texto; vacío mientras no hay Version.
        /// </summary>
        public string VersionStr
        {
            // Text that does not parse still yields "0.0" here, and parseable text comes back
            // normalized through Version, e.g. "2.05" gives "2.5".
            get { return string.IsNullOrEmpty(_descripcionDetallada) ? string.Empty : Version.ToString(); }
        }
        public object Clone()
        {
            // Shallow copy; the fields declared here are strings, a long and DateTime values, so
            // later edits to one copy do not reach the other.
            return (VersionVO)this.MemberwiseClone();
        }
        #endregion
    }
}
