namespace POSManager.Properties
{
    /// <summary>
    /// The View menu's choices, kept as user settings across restarts.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public System.Drawing.Color BackColor
        {
            get { return ((System.Drawing.Color)(this["BackColor"])); }
            set { this["BackColor"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowProp
        {
            get { return ((bool)(this["ShowProp"])); }
            set { this["ShowProp"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowLog
        {
            get { return ((bool)(this["ShowLog"])); }
            set { this["ShowLog"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowColor
        {
            get { return ((bool)(this["ShowColor"])); }
            set { this["ShowColor"] = value; }
        }
    }
}
