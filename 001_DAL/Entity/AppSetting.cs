namespace Entity
{
    public class AppSetting
    {
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
    }
}
