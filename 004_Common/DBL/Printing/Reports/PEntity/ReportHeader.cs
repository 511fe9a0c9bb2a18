namespace DBL.Printing.Reports.PEntity
{
    public class ReportHeader
    {
        public string Title = "", FilterDescription = "";
    }
}
