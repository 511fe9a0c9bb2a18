using System.Linq;

namespace DBL
{
    /// <summary>Expiry dates, kept as numbers such as yyyyMMdd or yyyyMM.</summary>
    public static class DateTools
    {
        /// <summary>The number format of expiry dates: the ExpFrmt setting, ####/##/## when none is set.</summary>
        public static string getExpireationFormat()
        {
            string f = AppSetting.AppSetList.Find(s => s.SettingName.Trim() == "ExpFrmt")?.SettingValue?.Trim();
            return string.IsNullOrEmpty(f) ? "####/##/##" : f;
        }

        /// <summary>True when the expiry has one digit per # of the format and names a real year, month and day.</summary>
        public static bool ValidateExpDate(string Expired)
        {
            int len = getExpireationFormat().Count(ch => ch == '#');
            if (Expired == null || Expired.Length != len || !Expired.All(char.IsDigit) || len < 6)
                return false;
            int year = int.Parse(Expired.Substring(0, 4)), month = int.Parse(Expired.Substring(4, 2));
            int day = len >= 8 ? int.Parse(Expired.Substring(6, 2)) : 1;
            return year >= 1 && month >= 1 && month <= 12 && day >= 1 && day <= System.DateTime.DaysInMonth(year, month);
        }
    }
}
