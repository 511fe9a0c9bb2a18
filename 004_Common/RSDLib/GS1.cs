using System;
using System.Text.RegularExpressions;

namespace RSDLib.Entity
{
    /// <summary>The data of a GS1 code: GTIN (AI 01), expiry (17), batch (10) and serial (21).</summary>
    public class GS1
    {
        public string GTIN = "", XD = "", BN = "", SN = "";

        /// <summary>Reads the code as scanned (FNC1 as the GS character) or as printed with the AIs in brackets.</summary>
        public static GS1 Parse(string code)
        {
            var g = new GS1();
            string s = Regex.Replace(code.Trim(), @"\((\d\d)\)", "\x1d$1").TrimStart('\x1d');
            while (s.Length > 2)
            {
                string ai = s.Substring(0, 2);
                int fixedLen = ai == "01" ? 14 : ai == "17" ? 6 : 0;
                int end = fixedLen > 0 ? Math.Min(s.Length, 2 + fixedLen) : (s.IndexOf('\x1d') < 0 ? s.Length : s.IndexOf('\x1d'));
                string val = s.Substring(2, end - 2);
                if (ai == "01") g.GTIN = val; else if (ai == "17") g.XD = val; else if (ai == "10") g.BN = val; else if (ai == "21") g.SN = val;
                s = s.Substring(end).TrimStart('\x1d');
            }
            return g;
        }
    }
}
