using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZalveRix.CustomControl;

namespace ZalveRix
{
    /// <summary>
    /// Base of the report forms: a report sets _dgResult, ReportTitle, ReportPeriod and SummLines;
    /// btnPrint prints the grid under that title, one row a line, with the summary lines after
    /// it, and btnExport saves the grid for Excel. Raping_Column_INX names the column whose text
    /// may wrap onto a second line.
    /// </summary>
    public class rptParent : BaseForm
    {
        protected DateControl dtFrom;
        protected DateControl dtTo;
        protected DataGridView _dgResult;
        protected string ReportTitle = "";
        protected string ReportPeriod = "";
        protected Button btnPrint = new Button() { Text = "طباعة", Size = new Size(95, 30) };
        protected Button btnExport = new Button() { Text = "Excel", Size = new Size(95, 30) };
        protected Button btnExit = new Button() { Text = "خروج", Size = new Size(95, 30) };
        protected PictureBox ptrInfo = new PictureBox() { Size = new Size(24, 24) };
        protected ToolTip ttInfo = new ToolTip();
        protected System.Collections.Generic.List<DBL.Printing.TablePrinting.SummaryLine> SummLines = new System.Collections.Generic.List<DBL.Printing.TablePrinting.SummaryLine>();
        protected int Raping_Column_INX = -1;
        protected bool SummaryBox;
        protected bool Landscap;
        protected bool ConditionLine;
        protected string PrintingTime = "", PrintingUser = "";
        protected System.Collections.Generic.List<DAL.Reports.TransactionsReport.DaySummaryTrans> DetailsList;
        private readonly PrintDocument pdReport = new PrintDocument();
        private int printRow;

        public rptParent()
        {
            Controls.AddRange(new Control[] { btnPrint, btnExport, btnExit, ptrInfo });
            btnPrint.Click += (s, e) => { pdReport.DefaultPageSettings.Landscape = Landscap; if (_dgResult != null) DBL.Printing.PrintOut.Send(pdReport); };
            btnExport.Click += (s, e) => { if (_dgResult != null) new DBL.ExcelTools2() { FilePath = DBL.AppSetting.EXLPTH != "" ? DBL.AppSetting.EXLPTH : Application.StartupPath + @"\EXCEL\" }.Export(_dgResult); };
            btnExit.Click += (s, e) => Close();
            pdReport.BeginPrint += (s, e) => printRow = 0;
            pdReport.PrintPage += pdReport_PrintPage;
        }

        /// <summary>The date controls the report has (dtFrom, dtTo or both) hold valid dates.</summary>
        protected bool FValidate()
        {
            return (dtFrom?.Validate() ?? 0) + (dtTo?.Validate() ?? 0) == 0;
        }

        private void pdReport_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Tahoma", 9F);
            StringFormat right = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            float y = e.MarginBounds.Top, width = e.MarginBounds.Width;
            e.Graphics.DrawString(ReportTitle + "  " + ReportPeriod, new Font("Tahoma", 11F, FontStyle.Bold), Brushes.Black, new RectangleF(e.MarginBounds.Left, y, width, 24), right);
            y += 30;
            if (PrintingTime + PrintingUser != "")
                e.Graphics.DrawString(PrintingTime + "   " + PrintingUser, font, Brushes.Black, new RectangleF(e.MarginBounds.Left, e.MarginBounds.Bottom + 5, width, 20), right);
            if (ConditionLine) e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, y - 4, e.MarginBounds.Right, y - 4);
            var columns = new System.Collections.Generic.List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in _dgResult.Columns)
                if (c.Visible) columns.Add(c);
            float cell = width / Math.Max(1, columns.Count);
            for (int i = 0; i < columns.Count; i++)
                e.Graphics.DrawString(columns[i].HeaderText, font, Brushes.Black, new RectangleF(e.MarginBounds.Right - (i + 1) * cell, y, cell, 20), right);
            y += 22;
            for (; printRow < _dgResult.Rows.Count && y < e.MarginBounds.Bottom; printRow++)
            {
                float h = 20;
                for (int i = 0; i < columns.Count; i++)
                {
                    string text = Convert.ToString(_dgResult.Rows[printRow].Cells[columns[i].Index].FormattedValue);
                    float textH = columns[i].Index == Raping_Column_INX ? Math.Min(40, e.Graphics.MeasureString(text, font, (int)cell).Height) : 20;
                    e.Graphics.DrawString(text, font, Brushes.Black, new RectangleF(e.MarginBounds.Right - (i + 1) * cell, y, cell, textH), right);
                    h = Math.Max(h, textH);
                }
                y += h;
            }
            e.HasMorePages = printRow < _dgResult.Rows.Count;
            if (!e.HasMorePages && DetailsList != null)
                foreach (var d in DetailsList)
                {
                    e.Graphics.DrawString(d.Title + "  " + d.INVNO + "  " + d.Account + "  " + d.Amount.ToString("n") + "  " + d.VAT.ToString("n"), font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, width, 20), right);
                    y += 20;
                }
            if (!e.HasMorePages)
                foreach (DBL.Printing.TablePrinting.SummaryLine l in SummLines)
                {
                    e.Graphics.DrawString(l.Line, l.fnt ?? font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, width, 22), right);
                    y += 22;
                }
            if (!e.HasMorePages && SummaryBox && SummLines.Count > 0)
                e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, y - 22 * SummLines.Count, width, 22 * SummLines.Count);
        }
    }
}
