namespace DBL.Printing.Reports
{
    public class rptLDailyAccountNote : cReportPrinting
    {
        protected override string[] Columns => new[] { "Account_Number", "Account_Name", "Notes", "Cr", "Db", "Balance" };
    }
}
