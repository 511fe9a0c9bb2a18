/*
 * Builds a fixed-size card in code, with a bold name at the top, a dotted rule, a two-column table
 * of four titled amounts and a second dotted rule. Callers push values in through write-only
 * decimal properties, and each one rewrites its label's text. The labels exist only after the
 * constructor has run InitializeUI, so every property depends on that call. DottedLineLabel draws
 * the separators.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace POS.CustomControl
{
    public partial class ucUserDailySummary : UserControl
    {

        private Label lblUserName;
        private TableLayoutPanel tbl;
        private Label lblSalesValue;
        private Label lblCreditValue;
        private Label lblReceiptValue;
        private Label lblPaymentValue;

        /// <summary>
        /// Only the name can be read back. The amount setters format with N2 under the current
        /// culture, so 1234.5 becomes "1,234.50" where a comma groups thousands.
        /// </summary>
        public string UserName { get => lblUserName.Text; set => lblUserName.Text = value; }
        public decimal NetSales { set => lblSalesValue.Text = value.ToString("N2"); }
        public decimal CreditSales { set => lblCreditValue.Text = value.ToString("N2"); }
        public decimal ReceiptAmount { set => lblReceiptValue.Text = value.ToString("N2"); }
        public decimal PaymentAmount { set => lblPaymentValue.Text = value.ToString("N2"); }

        public ucUserDailySummary()
        {
            InitializeUI();
        }

        private void InitializeUI()
        {
            this.AutoSize = false;
            this.Height = 140;
            this.Width = 280;
            this.Padding = new Padding(6);
            this.BackColor = Color.White;

            // اسم المستخدم
            lblUserName = new Label
            {
                Dock = DockStyle.Top,
                AutoSize = true,
                Font = new Font("Tahoma", 10, FontStyle.Bold),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleLeft
            };

            // خط فاصل
            var line1 = CreateSeparator();

            // TableLayout
            tbl = new TableLayoutPanel
            {
                ColumnCount = 2,
                RowCount = 4,
                Dock = DockStyle.Top,
                AutoSize = true,
                CellBorderStyle = TableLayoutPanelCellBorderStyle.None
            };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));

            // No cell is given, so each label flows into the next free cell from left to right:
            // the title lands in column 0 and the value in column 1. With two columns, call order
            // fixes the row order.
            AddRow("مبيعات", out lblSalesValue, bold: true);
            AddRow("  (آجل)", out lblCreditValue, bold: false);
            AddRow("قبض", out lblReceiptValue, bold: true);
            AddRow("صرف", out lblPaymentValue, bold: true, valueColor: Color.DarkRed); // صرف باللون الأحمر

            // خط فاصل
            var line2 = CreateSeparator();

            // إضافة الكنترولز
            this.Controls.Add(line2);
            // Controls added later are docked to the top first, so adding them in reverse makes
            // the name appear topmost, followed by line1, the table and line2.
            this.Controls.Add(tbl);
            this.Controls.Add(line1);
            this.Controls.Add(lblUserName);
        }

        /// <summary>
        /// Adds one title and value pair to tbl. The out parameter hands the new value label back,
        /// so the amount properties can set its text later.
        /// </summary>
        private void AddRow(string title, out Label valueLabel, bool bold, Color? valueColor = null)
        {
            var lblTitle = new Label
            {
                Text = title,
                AutoSize = true,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft,
                Font = bold ? new Font("Tahoma", 9, FontStyle.Bold) : new Font("Tahoma", 8),
                ForeColor = Color.DimGray
            };

            // Shows "0.00" until a value is set. With no colour given it is drawn in black.
            valueLabel = new Label
            {
                Text = "0.00",
                AutoSize = true,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleRight,
                Font = new Font("Tahoma", 9, FontStyle.Bold),
                ForeColor = valueColor ?? Color.Black
            };

            tbl.Controls.Add(lblTitle);
            tbl.Controls.Add(valueLabel);
        }

        private DottedLineLabel CreateSeparator()
        {
            return new DottedLineLabel
            {
                Dock = DockStyle.Top,
                Height = 8,
                ForeColor = Color.LightGray
            };
        }
    }

    // لابل صغير كخط نقاط
    public class DottedLineLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(this.ForeColor))
            {
                pen.DashStyle = DashStyle.Dot;
                // The dots run across the middle of the control, so with Height 8 they are drawn
                // at y = 4 over the full width.
                int y = this.Height / 2;
                e.Graphics.DrawLine(pen, 0, y, this.Width, y);
            }
        }
    }
}
