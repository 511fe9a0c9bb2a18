using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>Joins to the invoice the detail lines of its number that lost their header.</summary>
    public class frmFixInvoice : BaseForm
    {
        public int MOVMNT, INVNO, TRID, BOOKNO;

        public frmFixInvoice()
        {
            Text = "إصلاح الفاتورة";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 90);
            var lbl = new Label { Dock = DockStyle.Top, Height = 40 };
            var btn = new Button { Text = "إصلاح", Dock = DockStyle.Bottom };
            Load += (s, e) => lbl.Text = "إجمالي البنود : " + new DB.cFixing().getDetailsTotals(INVNO, MOVMNT, BOOKNO).ToString("n");
            btn.Click += (s, e) =>
            {
                new DB.cFixing().FixMisedData(TRID, INVNO, MOVMNT, BOOKNO);
                Close();
            };
            Controls.AddRange(new Control[] { lbl, btn });
        }
    }
}
