/*
 * Groups the base settings of a process (logging, licence and watcher settings) as an observable,
 * serializable object. The constructor creates each of the three sub-objects, so none is null
 * unless a caller later assigns null. Each setter returns early when the new value is == to the
 * current one, and otherwise stores it and raises OnPropertyChanged with the property name.
 */
using System;

namespace Beltatra.Commons.VO
{
    [Serializable]
    public class SettingsBaseVO:ObjectObservable
    {
        #region fields

        private LogSettingsVO _logSettings;
        private LicenciaVO _licenciaInfo;
        private GuachimanSettingsVO _wachimanSettings;

        #endregion

        #region constructors

        public SettingsBaseVO()
        {
            this._wachimanSettings = new GuachimanSettingsVO();
            this._licenciaInfo = new LicenciaVO();
            this._logSettings = new LogSettingsVO();
        }

        #endregion

        #region property members

        /// <summary>Settings for logging the process activity.</summary>
        public LogSettingsVO LogSettings
        {
            get
            {
                return _logSettings;
            }
            set
            {
                // Returning early on an unchanged value keeps a no-op assignment from raising a
                // notification.
                if (value == _logSettings)
                      return;
                _logSettings = value;
                OnPropertyChanged("LogSettings");
            }
        }

        /// <summary>Settings for licencing</summary>
        public LicenciaVO LicenciaInfo
        {
            get
            {
                return _licenciaInfo;
            }
            set
            {
                if (value == _licenciaInfo)
                      return;
                _licenciaInfo = value;
                OnPropertyChanged("LicenciaInfo");
            }
        }

        /// <summary>Settigns for the form Sincronizacion</summary>
        public GuachimanSettingsVO WachimanSettings
        {
            get
            {
                return _wachimanSettings;
            }
            set
            {
                if (value == _wachimanSettings)
                      return;
                _wachimanSettings = value;
                OnPropertyChanged("WachimanSettings");
            }
        }

        #endregion

        /// <summary>
        /// Derived settings classes must override this. The base version throws
        /// NotImplementedException, so calling it on a plain SettingsBaseVO fails.
        /// </summary>
        public virtual void SettingsRevision()
        {
            throw new NotImplementedException("SettingsRevision");
        }
    }
}
