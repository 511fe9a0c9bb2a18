namespace DBL
{
    /// <summary>Reads one setting of the AppSettings table as stored now.</summary>
    public static class SettingsAPI
    {
        public static string getAppSettingValue(string SettingName)
        {
            return new DAL.AppSettings().getValue(new Entity.AppSetting { SettingName = SettingName }).SettingValue;
        }
    }
}
