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

        /// <summary>
        /// Mono saves a setting that still holds its default as empty, so each one is set first.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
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
