using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>Works the unit price of a purchase line out of the line's total for Qty.</summary>
    public class frmCalPrice : BaseForm
    {
        public decimal Qty, UntPrice;

        public frmCalPrice()
        {
            Text = "حساب سعر الوحدة";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(240, 70);
            var num = new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2, Dock = DockStyle.Top };
            var btn = new Button { Text = "موافق", Dock = DockStyle.Bottom };
            btn.Click += (s, e) => { if (Qty > 0) UntPrice = decimal.Round(num.Value / Qty, 4); Close(); };
            Controls.AddRange(new Control[] { num, btn });
            AcceptButton = btn;
        }
    }
}
