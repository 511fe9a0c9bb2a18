using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>Chooses the price the invoice lines take: sales (S), last purchase (L) or average cost (A).</summary>
    public class frmChageInvoicePrice : BaseForm
    {
        public char Option = ' ';

        public frmChageInvoicePrice()
        {
            Text = "تغيير الأسعار";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(200, 110);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (var o in new[] { ('S', "سعر البيع"), ('L', "آخر سعر شراء"), ('A', "متوسط التكلفة") })
            {
                var b = new Button { Text = o.Item2, Width = 180 };
                b.Click += (s, e) => { Option = o.Item1; Close(); };
                pnl.Controls.Add(b);
            }
            Controls.Add(pnl);
        }
    }
}
