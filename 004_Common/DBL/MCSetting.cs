using System.Linq;

namespace DBL
{
    /// <summary>Settings of one machine, from the MCSettings rows of its PCID over those of no PCID, the defaults.</summary>
    public static class MCSetting
    {
        public static int Company_NO = 1;
        public static string INVPRINTER = "", INVPAPER = "", CDINFO = "", pdfPath = "", pdfPrinter = "";
        public static bool PdfOpt, enWhatsapp;

        public static void LoadSetting(string PCID)
        {
            // the machines grid of the settings screen keeps the WhatsApp switch under the machine's number (PC_NO)
            string PCNO = new AppSecurity.DBL.cHardware().FilterOnlyNumber(PCID);
            foreach (Entity.MCSettings s in new DAL.MCSettings().ListSetting("").Concat(new DAL.MCSettings().ListSetting(PCNO)).Concat(new DAL.MCSettings().ListSetting(PCID)))
            {
                string name = s.SettingName == "COMPNO" ? nameof(Company_NO) : s.SettingName == "EnWhatsUp" ? nameof(enWhatsapp) : s.SettingName;
                AppSetting.Assign(typeof(MCSetting), name, s.SettingValue);
            }
        }
    }
}
