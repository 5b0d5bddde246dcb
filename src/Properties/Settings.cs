using System.Configuration;

namespace EcoSystemProgrammer.Properties
{
    /// <summary>
    /// User-scoped settings: the PIN of each programmer user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1234")]
        public string AdminPassword
        {
            get { return (string)this["AdminPassword"]; }
            set { this["AdminPassword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0000")]
        public string DemoPassword
        {
            get { return (string)this["DemoPassword"]; }
            set { this["DemoPassword"] = value; }
        }
    }
}
