namespace DBL
{
    /// <summary>The second tax (TAX1): on when the ISTAX application setting is 1.</summary>
    public class TAX
    {
        public bool ISTAX { get; set; }

        public static TAX get()
        {
            return new TAX() { ISTAX = AppSetting.AppSetList.Exists(s => s.SettingName.Trim() == "ISTAX" && s.SettingValue.Trim() == "1") };
        }
    }
}
