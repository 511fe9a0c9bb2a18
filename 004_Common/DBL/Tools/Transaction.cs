namespace DBL.Tools
{
    public static class Transaction
    {
        /// <summary>Whether the date (yyyyMMdd) falls in the working year.</summary>
        public static bool CheckYear(int CurrDate, int Year)
        {
            return CurrDate / 10000 == Year;
        }
    }
}
