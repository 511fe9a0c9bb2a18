using System.Data;

namespace Entity.Printing
{
    public class cPrinterSettings
    {
        public int BOOKNO { get; set; }
        public int DocTypeID { get; set; }
        public int MOVMNT { get; set; }
        public string PCID { get; set; }
        public int PrDcID { get; set; }
        public int PrDcTyID { get; set; }
        public int PrSeID { get; set; }
        public string PrinterName { get; set; }
        public int copies { get; set; }
        public bool otherOption { get; set; }
        public DataTable dtResult { get; set; }
    }
}
