using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>Works out the discount, in DisType's form, that brings the net with VAT to the amount entered.</summary>
    public class frmAutoDiscount : BaseForm
    {
        public decimal CurrTotal, CurrVat, AutoDiscount;
        public string DisType = "";

        public frmAutoDiscount()
        {
            Text = "الخصم التلقائي";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(240, 70);
            var num = new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2, Dock = DockStyle.Top };
            var btn = new Button { Text = "موافق", Dock = DockStyle.Bottom };
            btn.Click += (s, e) =>
            {
                if (CurrTotal > 0 && num.Value > 0)
                {
                    decimal disc = CurrTotal - num.Value / (1 + CurrVat / CurrTotal);
                    AutoDiscount = decimal.Round(DBL.InvoiceTools.getDiscPerc(DisType.Trim() == "%" ? '%' : '=', CurrTotal, disc), 4);
                }
                Close();
            };
            Controls.AddRange(new Control[] { num, btn });
            AcceptButton = btn;
        }
    }
}
