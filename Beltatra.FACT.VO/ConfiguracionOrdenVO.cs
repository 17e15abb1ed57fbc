/*
 * Carries a user name and two timestamps, each behind a setter that skips unchanged values and
 * otherwise calls OnPropertyChanged with the property's name; Clone returns a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Orden de configuración con su usuario y fechas.
    /// </summary>
    [Serializable()]
    public class ConfiguracionOrdenVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _usuario;
        /// <summary>
        /// Both dates start at DateTime.MinValue, so an unassigned instance reports that value
        /// rather than a real date.
        /// </summary>
        private DateTime _dtAuditoria;
        private DateTime _dtFecha;
        #endregion

        #region Constructores
        public ConfiguracionOrdenVO()
        {
            _usuario = string.Empty;
            _dtAuditoria = DateTime.MinValue;
            _dtFecha = DateTime.MinValue;
        }
        #endregion

        #region Propiedades
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (value == _usuario)
                    return;

                _usuario = value;
                OnPropertyChanged("Usuario");
            }
        }
        public DateTime dtAuditoria
        {
            get { return _dtAuditoria; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind (Local versus Utc) returns here and leaves the stored Kind
                // unchanged.
                if (value == _dtAuditoria)
                    return;

                _dtAuditoria = value;
                OnPropertyChanged("dtAuditoria");
            }
        }
        public DateTime dtFecha
        {
            get { return _dtFecha; }
            set
            {
                if (value == _dtFecha)
                    return;

                _dtFecha = value;
                OnPropertyChanged("dtFecha");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            return (ConfiguracionOrdenVO)this.MemberwiseClone();
        }
        #endregion
    }
}
