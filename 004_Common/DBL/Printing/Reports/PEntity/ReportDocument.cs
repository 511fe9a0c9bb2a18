using System.Collections.Generic;

namespace DBL.Printing.Reports.PEntity
{
    /// <summary>A report as printed: header, column titles, rows of text and the summary under them.</summary>
    public class ReportDocument
    {
        public ReportHeader Header = new ReportHeader();
        public List<string> Columns = new List<string>();
        public List<string[]> Rows = new List<string[]>();
        public List<ReportSummaryItem> Summary = new List<ReportSummaryItem>();
    }
}
