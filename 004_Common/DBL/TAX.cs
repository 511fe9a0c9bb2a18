namespace DBL
{
    /// <summary>The second tax (TAX1): on when the ISTAX application setting is 1.</summary>
    public class TAX
    {
        public bool ISTAX { get; set; }
        /// <summary>The TAX1PER setting.</summary>
        public decimal Percentage { get; set; }

        public static TAX get()
        {
            var per = AppSetting.AppSetList.Find(s => s.SettingName.Trim() == "TAX1PER");
            decimal.TryParse(per?.SettingValue, out decimal p);
            return new TAX() { ISTAX = AppSetting.AppSetList.Exists(s => s.SettingName.Trim() == "ISTAX" && s.SettingValue.Trim() == "1"), Percentage = p };
        }
    }
}
