using System.Collections.Generic;
using System.Windows.Forms;

namespace DBL.Printing
{
    /// <summary>A report printed from a grid: its title, period, the grid and the lines under it.</summary>
    public abstract class rptStruct
    {
        public DataGridView dg;
        public string ReportTitle = "", ReportPeriod = "";
        public List<TablePrinting.SummaryLine> SummaryLines = new List<TablePrinting.SummaryLine>();

        /// <summary>Returns the printer's name, or the file the report went to.</summary>
        public abstract string Print();
    }
}
