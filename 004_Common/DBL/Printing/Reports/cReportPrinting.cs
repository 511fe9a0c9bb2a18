using System.Data;
using System.Drawing;
using System.Linq;

namespace DBL.Printing.Reports
{
    /// <summary>Prints the rows of dt under the title TTitle on the printer PrinterName, in the columns the report names.</summary>
    public abstract class cReportPrinting
    {
        public DataTable dt;
        public string TTitle = "", PrinterName = "";
        public int FDATE;
        protected abstract string[] Columns { get; }
        const int Width = 800;

        public string Print()
        {
            return PrintOut.Send(PrinterName, "Report", Width, Draw);
        }

        float Draw(Graphics g)
        {
            string[] cols = Columns.Where(c => dt.Columns.Contains(c)).ToArray();
            float y = 5, w = (Width - 10) / (float)cols.Length;
            var center = new StringFormat { Alignment = StringAlignment.Center };
            using (Font f = new Font("Times New Roman", 9))
            using (Font b = new Font("Times New Roman", 12, FontStyle.Bold))
            {
                g.DrawString(TTitle, b, Brushes.Black, new RectangleF(5, y, Width - 10, 40), center);
                y += g.MeasureString(TTitle, b, Width - 10).Height + 5;
                float h = f.GetHeight(g) + 6;
                foreach (string[] line in new[] { cols }.Concat(dt.Rows.Cast<DataRow>().Select(r => cols.Select(c => r[c].ToString()).ToArray())))
                {
                    for (int i = 0; i < cols.Length; i++)
                    {
                        var rc = new RectangleF(Width - 5 - (i + 1) * w, y, w, h);
                        g.DrawRectangle(Pens.Black, rc.X, rc.Y, rc.Width, rc.Height);
                        g.DrawString(line[i], f, Brushes.Black, rc, center);
                    }
                    y += h;
                }
            }
            return y + 10;
        }
    }
}
