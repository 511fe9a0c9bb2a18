namespace AppSecurity
{
    public static class cSinglton
    {
        public static IDataBase.IDataBase db;

        /// <summary>Date column (yyyyMMdd) of the transaction table that the trial counts from.</summary>
        public static string Transaction_ISSDAT;
    }
}
