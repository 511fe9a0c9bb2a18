namespace DBL.Tools
{
    public static class MobileNumbers
    {
        /// <summary>A local Saudi mobile number (05…, 5…, 00966…, +966…) in the international form 9665…; others as they are.</summary>
        public static string getFormatedMobile(string Mobile)
        {
            string no = Mobile.Trim().Replace(" ", "").TrimStart('+');
            if (no.StartsWith("00")) no = no.Substring(2);
            if (no.StartsWith("05")) no = no.Substring(1);
            if (no.StartsWith("5") && no.Length == 9) no = "966" + no;
            return no;
        }
    }
}
