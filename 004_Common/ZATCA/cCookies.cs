namespace ZATCA
{
    public static class cCookies
    {
        public static string AppPath = "";

        /// <summary>The description of the active e-invoicing API (ZatcaAPI row).</summary>
        public static string getAPIDec()
        {
            return new DAL.ZATCA.ZatcaAPI().getActiveAPI()?.API_Desc ?? "";
        }
    }
}
