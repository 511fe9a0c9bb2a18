using System.Drawing.Printing;

namespace DBL.Printing.Vouchers
{
    /// <summary>A journal voucher: its operation, number and date over the grid of its lines, on the default printer.</summary>
    public class VoucherStruct : PrintTable
    {
        public string MOVMNT = "", TRNO = "";
        public int ISSDAT;
        public bool SummaryBox;

        protected override int PageWidth => 800;
        protected override string PrinterName => new PrinterSettings().PrinterName;

        public override string Print()
        {
            ReportTitle = MOVMNT + " - " + TRNO;
            ReportPeriod = ISSDAT.ToString("####/##/##");
            return base.Print();
        }
    }
}
