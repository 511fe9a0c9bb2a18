namespace DBL.Scale
{
    /// <summary>The layout of the bar codes that scales print: CODECLENTH is the length of an item's code in them.</summary>
    public class SCALECODE
    {
        public int CODECLENTH { get; set; }
    }

    public static class Tools
    {
        /// <summary>From the CODECLENTH application setting; 5 digits when it is not set.</summary>
        public static SCALECODE getCodeStructure()
        {
            Entity.AppSetting s = AppSetting.AppSetList.Find(x => x.SettingName.Trim() == "CODECLENTH");
            return new SCALECODE() { CODECLENTH = s != null && int.TryParse(s.SettingValue, out int len) ? len : 5 };
        }
    }
}
