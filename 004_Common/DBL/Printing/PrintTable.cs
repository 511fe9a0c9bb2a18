using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DBL.Printing
{
    /// <summary>Prints the grid's visible columns and rows as a table, in the page width of the template.</summary>
    public abstract class PrintTable : rptStruct
    {
        public int Raping_Column_INX = -1;
        protected abstract int PageWidth { get; }
        protected abstract string PrinterName { get; }

        public override string Print()
        {
            return PrintOut.Send(PrinterName, "Report", PageWidth, Draw);
        }

        float Draw(Graphics g)
        {
            float y = 5, w = PageWidth - 10;
            var far = new StringFormat { Alignment = StringAlignment.Far };
            var center = new StringFormat { Alignment = StringAlignment.Center };
            using (Font title = new Font("Times New Roman", 12, FontStyle.Bold))
            using (Font body = new Font("Times New Roman", 8))
            {
                foreach (string s in new[] { ReportTitle, ReportPeriod })
                {
                    g.DrawString(s, title, Brushes.Black, new RectangleF(5, y, w, 100), center);
                    y += g.MeasureString(s, title, (int)w).Height;
                }
                List<DataGridViewColumn> cols = dg == null ? new List<DataGridViewColumn>()
                    : dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                if (dg != null && dg.RightToLeft == RightToLeft.Yes) cols.Reverse();
                float total = Math.Max(1, cols.Sum(c => c.Width));
                float rowH = body.GetHeight(g) + 4;
                var cells = new List<string[]> { cols.Select(c => c.HeaderText).ToArray() };
                if (dg != null)
                    foreach (DataGridViewRow r in dg.Rows)
                        if (!r.IsNewRow) cells.Add(cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
                foreach (string[] row in cells)
                {
                    float x = 5, h = rowH;
                    for (int i = 0; i < cols.Count; i++)
                        if (cols[i].Index == Raping_Column_INX) h = Math.Max(h, g.MeasureString(row[i], body, (int)(w * cols[i].Width / total)).Height + 4);
                    for (int i = 0; i < cols.Count; i++)
                    {
                        float cw = w * cols[i].Width / total;
                        g.DrawRectangle(Pens.Black, x, y, cw, h);
                        g.DrawString(row[i], body, Brushes.Black, new RectangleF(x + 1, y + 2, cw - 2, h), center);
                        x += cw;
                    }
                    y += h;
                }
                y += 5;
                foreach (TablePrinting.SummaryLine l in SummaryLines ?? new List<TablePrinting.SummaryLine>())
                {
                    Font f = l.fnt ?? body;
                    g.DrawString(l.Line, f, Brushes.Black, new RectangleF(5 + l.Location.X, y + l.Location.Y, w, 100), new StringFormat { Alignment = l.Alignment });
                    y += g.MeasureString(l.Line, f, (int)w).Height + l.Location.Y;
                }
            }
            return y + 10;
        }
    }
}
