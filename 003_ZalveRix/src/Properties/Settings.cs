using System.Configuration;

namespace ZalveRix.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("Light")]
        public string Theme
        {
            get { return (string)this["Theme"]; }
            set { this["Theme"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("E")]
        public char Calendar
        {
            get { return (char)this["Calendar"]; }
            set { this["Calendar"] = value; }
        }
    }
}
