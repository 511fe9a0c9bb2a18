using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DBL.Printing
{
    /// <summary>Prints a grid's visible columns and rows on pages of the print document, with title, company header and footer.</summary>
    public class DGVPrinter
    {
        public PrintDocument printDocument = new PrintDocument();
        public string Title = "", SubTitle = "", Footer = "";
        public StringFormatFlags SubTitleFormatFlags;
        public bool PageNumbers, PageNumberInHeader, PorportionalColumns;
        public StringAlignment HeaderCellAlignment = StringAlignment.Near;
        public float FooterSpacing;
        public Entity.ComponyInfo CompInfo;

        DataGridView dg;
        List<DataGridViewColumn> cols;
        int row, page;

        public void PrintPreviewDataGridView(DataGridView dgv)
        {
            dg = dgv;
            cols = dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            if (dg.RightToLeft == RightToLeft.Yes) cols.Reverse();
            printDocument.BeginPrint += (s, e) => { row = 0; page = 0; };
            printDocument.PrintPage += PrintPage;
            PrintOut.Send(printDocument);
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            var center = new StringFormat { Alignment = StringAlignment.Center };
            using (Font big = new Font("Times New Roman", 14, FontStyle.Bold))
            using (Font body = new Font("Times New Roman", 9))
            using (Font bold = new Font("Times New Roman", 9, FontStyle.Bold))
            {
                page++;
                if (CompInfo != null)
                {
                    if (CompInfo.imgLogo != null && CompInfo.imgLogo.Length > 0)
                        using (var img = Image.FromStream(new MemoryStream(CompInfo.imgLogo)))
                            g.DrawImage(img, m.Left, y, 60, 60);
                    g.DrawString(CompInfo.Compony_Name, bold, Brushes.Black, m.Right, y, new StringFormat { Alignment = StringAlignment.Far });
                }
                string pg = PageNumbers ? page.ToString() : "";
                if (PageNumberInHeader) g.DrawString(pg, body, Brushes.Black, m.Left + m.Width / 2, y, center);
                y += CompInfo == null ? 0 : 65;
                g.DrawString(Title, big, Brushes.Black, new RectangleF(m.Left, y, m.Width, 60), center);
                y += g.MeasureString(Title, big, m.Width).Height;
                g.DrawString(SubTitle, bold, Brushes.Black, new RectangleF(m.Left, y, m.Width, 40), new StringFormat(SubTitleFormatFlags) { Alignment = StringAlignment.Center });
                y += g.MeasureString(SubTitle, bold, m.Width).Height + 5;

                float total = Math.Max(1, cols.Sum(c => c.Width)), h = body.GetHeight(g) + 6;
                float scale = PorportionalColumns || total > m.Width ? m.Width / total : 1;
                Action<Func<DataGridViewColumn, string>, Font, StringAlignment> line = (text, f, al) =>
                {
                    float x = m.Left;
                    foreach (var c in cols)
                    {
                        var r = new RectangleF(x, y, c.Width * scale, h);
                        g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        g.DrawString(text(c), f, Brushes.Black, r, new StringFormat { Alignment = al, LineAlignment = StringAlignment.Center });
                        x += r.Width;
                    }
                    y += h;
                };
                line(c => c.HeaderText, bold, HeaderCellAlignment);
                float bottom = m.Bottom - (Footer == "" && !PageNumbers ? 0 : h + FooterSpacing);
                while (row < dg.Rows.Count && y + h <= bottom)
                {
                    DataGridViewRow r = dg.Rows[row++];
                    if (r.IsNewRow || !r.Visible) continue;
                    line(c => r.Cells[c.Index].FormattedValue?.ToString() ?? "", body, StringAlignment.Center);
                }
                g.DrawString(Footer, body, Brushes.Black, new RectangleF(m.Left, m.Bottom - h, m.Width, h), center);
                if (!PageNumberInHeader) g.DrawString(pg, body, Brushes.Black, m.Left, m.Bottom - h);
                e.HasMorePages = row < dg.Rows.Count;
            }
        }
    }
}
