namespace DBL.Printing.Reports.PEntity
{
    public class ReportSummaryItem
    {
        public string Caption = "";
        public object Value;
    }
}
