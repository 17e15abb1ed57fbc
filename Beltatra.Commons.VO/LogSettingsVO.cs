/*
 * Holds three logging settings as strings: a logger name, a directory and a level. Each change is
 * reported through OnPropertyChanged only when the value differs.
 */
using System;

namespace Beltatra.Commons.VO
{
    [Serializable()]
    public class LogSettingsVO : ObjectObservable
    {
        private string _netLogger;
        private string _logDir;
        private string _logLevel;

		public LogSettingsVO()
        {
            _netLogger = string.Empty;
            // LogLevel is not set here, so it reads null on a new object while NetLogger and
            // LogDir read empty.
            _logDir = string.Empty;
        }

        public string NetLogger
        {
            get
            {
                return _netLogger;
            }

            set
            {
                if (value != _netLogger)
                {
                    _netLogger = value;
                    OnPropertyChanged("NetLogger");
                }
            }
        }

        public string LogDir
        {
            get
            {
                return _logDir;
            }

            set
            {
                if (value != _logDir)
                {
                    _logDir = value;
                    OnPropertyChanged("LogDir");
                }
            }
        }

        public string LogLevel
        {
            get
            {
                return _logLevel;
            }

            set
            {
                // The field starts null, so assigning an empty string counts as a change and
                // raises the notification.
                if (value != _logLevel)
                {
                    _logLevel = value;
                    OnPropertyChanged("LogLevel");
                }
            }
        }
    }
}
