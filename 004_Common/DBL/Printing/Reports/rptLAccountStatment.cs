namespace DBL.Printing.Reports
{
    public class rptLAccountStatment : cReportPrinting
    {
        protected override string[] Columns => new[] { "Date", "Invoice_No", "Description", "Db", "Cr", "Balance" };
    }
}
