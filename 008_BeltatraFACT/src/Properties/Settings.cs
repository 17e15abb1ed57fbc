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
    }
}
