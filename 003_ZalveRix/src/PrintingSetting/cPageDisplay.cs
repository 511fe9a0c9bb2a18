using System.Drawing.Printing;

namespace ZalveRix.PrintingSetting
{
    /// <summary>Paging state of a print job: the page being printed and the next row to print.</summary>
    public class cPageDisplay
    {
        public int LinesInPage { get; set; } = 1;
        public int CurrentPage { get; set; } = 1;
        public int CurrentLine { get; set; } = 0;

        public int GetNumberPages(int RowsCount)
        {
            return (RowsCount + LinesInPage - 1) / LinesInPage;
        }

        /// <summary>The company header at the top of an A4 page.</summary>
        public void PageHeader(PrintPageEventArgs e)
        {
            new cPageDesgin().Print_Supplier_Header(3, e);
        }
    }
}
