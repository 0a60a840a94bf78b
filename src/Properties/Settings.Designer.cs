namespace JamesLook.Properties
{
    using System.Configuration;

    /// <summary>
    /// The user's settings; the options page "James Optionen" shows them and saves them with Save().
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The James service; by default the James stand-in (stubs/James) on this machine.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://localhost:8089")]
        public string jamesurl
        {
            get { return (string)this["jamesurl"]; }
            set { this["jamesurl"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string james_email
        {
            get { return (string)this["james_email"]; }
            set { this["james_email"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string james_password
        {
            get { return (string)this["james_password"]; }
            set { this["james_password"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ad_auth
        {
            get { return (bool)this["ad_auth"]; }
            set { this["ad_auth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rightToLeft
        {
            get { return (bool)this["rightToLeft"]; }
            set { this["rightToLeft"] = value; }
        }
    }
}
