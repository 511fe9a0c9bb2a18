using System;

namespace RSDLib.DBL
{
    public class Tools
    {
        public static Entity.GS1 ParseGS1(string code)
        {
            return Entity.GS1.Parse(code);
        }

        /// <summary>The date of a GS1 expiry (YYMMDD); day 00 is the month's last day.</summary>
        public DateTime getGS1Date(string XD)
        {
            int y = 2000 + int.Parse(XD.Substring(0, 2)), m = int.Parse(XD.Substring(2, 2)), d = int.Parse(XD.Substring(4, 2));
            return new DateTime(y, m, d == 0 ? DateTime.DaysInMonth(y, m) : d);
        }
    }
}
