using System;
using System.Collections.Generic;

namespace DBL.Tools
{
    /// <summary>An amount in Arabic words, with the currency's name and its hundredths after "و".</summary>
    public class ToWord
    {
        static readonly string[] Ones = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
            "أحد عشر", "اثنا عشر", "ثلاثة عشر", "أربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية عشر", "تسعة عشر" };
        static readonly string[] Tens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        static readonly string[] Hundreds = { "", "مائة", "مائتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        static readonly string[][] Groups = { new[] { "ألف", "ألفان", "آلاف" }, new[] { "مليون", "مليونان", "ملايين" }, new[] { "مليار", "ملياران", "مليارات" } };

        readonly decimal Number;
        readonly Entity.Currencies Currency;

        public ToWord(decimal Number, Entity.Currencies Currency)
        {
            this.Number = Number;
            this.Currency = Currency ?? new Entity.Currencies();
        }

        public string ConvertToArabic()
        {
            long whole = (long)Math.Floor(Math.Abs(Number));
            int part = (int)Math.Round((Math.Abs(Number) - whole) * 100);
            string r = "فقط " + (whole == 0 ? "صفر" : Words(whole)) + " " + (Currency.Currency_Name ?? "").Trim();
            if (part > 0) r += " و" + Words(part) + " " + (Currency.Currency_Note ?? "").Trim();
            return r + " لا غير";
        }

        static string Words(long n)
        {
            var parts = new List<string>();
            for (int g = 3; g >= 0; g--)
            {
                long unit = (long)Math.Pow(1000, g), k = n / unit % 1000;
                if (k == 0) continue;
                if (g == 0) parts.Add(Below1000((int)k));
                else if (k == 1) parts.Add(Groups[g - 1][0]);
                else if (k == 2) parts.Add(Groups[g - 1][1]);
                else parts.Add(Below1000((int)k) + " " + (k <= 10 ? Groups[g - 1][2] : Groups[g - 1][0]));
            }
            return string.Join(" و", parts);
        }

        static string Below1000(int n)
        {
            var parts = new List<string>();
            if (n >= 100) parts.Add(Hundreds[n / 100]);
            n %= 100;
            if (n > 0 && n < 20) parts.Add(Ones[n]);
            else if (n >= 20) parts.Add(n % 10 == 0 ? Tens[n / 10] : Ones[n % 10] + " و" + Tens[n / 10]);
            return string.Join(" و", parts);
        }
    }
}
