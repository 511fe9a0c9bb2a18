namespace Entity
{
    public class MCSettings
    {
        public string PCID { get; set; }
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
    }
}
