using System.Data;

namespace DBL.Printing
{
    /// <summary>The printing class and printer set for the document that SettObj describes.</summary>
    public class cPrinterSettings
    {
        public Entity.Printing.cPrinterSettings SettObj { get; set; }

        /// <summary>Creates the document's printing class and copies its printer and copies into SettObj; null when none is set.</summary>
        public object Fill_Printer_Settngs()
        {
            DataTable dt = new DAL.cPrinterSettings().getPrinterClass(SettObj);
            if (dt == null || dt.Rows.Count == 0)
                return null;
            SettObj.PrinterName = dt.Rows[0]["PrinterName"].ToString().Trim();
            SettObj.copies = System.Convert.ToInt32(dt.Rows[0]["copies"]);
            return LoadDll.Load("DBL", dt.Rows[0]["Class"].ToString());
        }
    }
}
