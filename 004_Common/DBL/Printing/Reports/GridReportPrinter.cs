using System.Drawing;
using System.Drawing.Printing;
using DBL.Printing.Reports.PEntity;

namespace DBL.Printing.Reports
{
    /// <summary>Prints a report on pages: title and filter, the table right to left, then the summary.</summary>
    public class GridReportPrinter
    {
        readonly ReportDocument Report;
        int row;

        public GridReportPrinter(ReportDocument Report)
        {
            this.Report = Report;
        }

        public void Preview()
        {
            var pd = new PrintDocument();
            pd.BeginPrint += (s, e) => row = 0;
            pd.PrintPage += PrintPage;
            PrintOut.Send(pd);
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            float y = m.Top, w = m.Width / (float)System.Math.Max(1, Report.Columns.Count);
            var rtl = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            using (Font big = new Font("Tahoma", 12, FontStyle.Bold))
            using (Font f = new Font("Tahoma", 8))
            {
                float h = f.GetHeight(e.Graphics) + 6;
                e.Graphics.DrawString(Report.Header.Title + "\n" + Report.Header.FilterDescription, big, Brushes.Black, new RectangleF(m.Left, y, m.Width, 50), rtl);
                y += 50;
                void Line(string[] cells)
                {
                    for (int i = 0; i < cells.Length; i++)
                    {
                        var rc = new RectangleF(m.Right - (i + 1) * w, y, w, h);
                        e.Graphics.DrawRectangle(Pens.Black, rc.X, rc.Y, rc.Width, rc.Height);
                        e.Graphics.DrawString(cells[i], f, Brushes.Black, rc, rtl);
                    }
                    y += h;
                }
                Line(Report.Columns.ToArray());
                for (; row < Report.Rows.Count && y + h <= m.Bottom; row++)
                    Line(Report.Rows[row]);
                e.HasMorePages = row < Report.Rows.Count;
                if (!e.HasMorePages)
                    foreach (ReportSummaryItem s in Report.Summary)
                    {
                        e.Graphics.DrawString(s.Caption + " : " + s.Value, f, Brushes.Black, new RectangleF(m.Left, y, m.Width, h), rtl);
                        y += h;
                    }
            }
        }
    }
}
