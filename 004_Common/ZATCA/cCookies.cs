namespace ZATCA
{
    public static class cCookies
    {
        public static string AppPath = "";
        public static Entity.ResponseObject CCSID;
        public static int ZatcaAPI;

        /// <summary>The signing library needs no unlocking here: its stand-in has no licence.</summary>
        public static void UnLookChilkat()
        {
        }

        /// <summary>The description of the active e-invoicing API (ZatcaAPI row).</summary>
        public static string getAPIDec()
        {
            return new DAL.ZATCA.ZatcaAPI().getActiveAPI()?.API_Desc ?? "";
        }
    }
}
