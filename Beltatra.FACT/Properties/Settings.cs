namespace Beltatra.FACT.Properties
{
    /// <summary>
    /// User settings of the program kept between runs (Upgrade, Reload and Save come from
    /// ApplicationSettingsBase).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Folder of the INE street files (VIA_PUBLICA*, NUM_TRAMO*) last chosen in INEForm; by
        /// default a folder beside the program.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Datos/INE")]
        public string INEFDirectorio
        {
            get
            {
                return ((string)(this["INEFDirectorio"]));
            }
            set
            {
                this["INEFDirectorio"] = value;
            }
        }

        /// <summary>
        /// Document-management FTP server (host/folder, as GestorDocumentalBLL reads it) that the
        /// first run writes as connection 1 and the configuration window's defaults button as
        /// connections 1 and 2: by default the one start.sh runs on this machine (stubs/ftp).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1/docs/app")]
        public string GestorDocumentalFTPURL
        {
            get
            {
                return ((string)(this["GestorDocumentalFTPURL"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("gestordocumental")]
        public string GestorDocumentalFTPUser
        {
            get
            {
                return ((string)(this["GestorDocumentalFTPUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GestorDocumental.1")]
        public string GestorDocumentalFTPPass
        {
            get
            {
                return ((string)(this["GestorDocumentalFTPPass"]));
            }
        }
    }
}
