using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>Takes a sales price with VAT and gives it without VAT in PRICE.</summary>
    public class frmCalSalesPrice : BaseForm
    {
        public decimal PRICE;

        public frmCalSalesPrice()
        {
            Text = "السعر شامل الضريبة";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(240, 70);
            var num = new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2, Dock = DockStyle.Top };
            var btn = new Button { Text = "موافق", Dock = DockStyle.Bottom };
            btn.Click += (s, e) => { PRICE = decimal.Round(DBL.VAT.getPriceBeforeVAT(num.Value), 4); Close(); };
            Controls.AddRange(new Control[] { num, btn });
            AcceptButton = btn;
        }
    }
}
