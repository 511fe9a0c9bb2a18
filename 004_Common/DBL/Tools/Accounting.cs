namespace DBL.Tools
{
    public static class Accounting
    {
        public static decimal getBalance(char AccountState, decimal Cr, decimal Db)
        {
            return AccountState == '-' ? Cr - Db : Db - Cr;
        }
    }
}
