using System.Linq;
using System.Windows.Forms;
using DBL.Printing.Reports.PEntity;

namespace DBL.Printing.Reports
{
    /// <summary>Makes a report of a grid's visible columns, in their display order, and its rows as shown.</summary>
    public class GridReportBuilder
    {
        public ReportDocument Build(DataGridView dg)
        {
            var cols = dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var doc = new ReportDocument { Columns = cols.Select(c => c.HeaderText).ToList() };
            foreach (DataGridViewRow r in dg.Rows)
                if (!r.IsNewRow)
                    doc.Rows.Add(cols.Select(c => System.Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
            return doc;
        }
    }
}
