using System.Windows.Forms;

namespace ZalveRix.Items
{
    /// <summary>Works a sales price out of a cost and a profit percentage.</summary>
    public class frmCalPrice : BaseForm
    {
        public decimal Price { get; private set; }

        public frmCalPrice()
        {
            Text = "حساب السعر";
            ClientSize = new System.Drawing.Size(260, 110);
            StartPosition = FormStartPosition.CenterScreen;
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var numCost = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 2, Width = 120 };
            var numPercent = new NumericUpDown { Maximum = 1000, DecimalPlaces = 2, Width = 120 };
            var btnOK = new Button { Text = "موافق" };
            btnOK.Click += (s, e) => { Price = decimal.Round(numCost.Value * (1 + numPercent.Value / 100), 2); Close(); };
            pnl.Controls.AddRange(new Control[] { numCost, numPercent, btnOK });
            Controls.Add(pnl);
        }
    }
}
