using System.Windows.Forms;

namespace ZalveRix.PO
{
    /// <summary>The conditions the items to order are picked by.</summary>
    public class frmSelectConditions : BaseForm
    {
        public bool AllZeroItems, LessThanPurchase, LessThan;
        public decimal Min_Qty;

        public frmSelectConditions()
        {
            Text = "شروط الاختيار";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(260, 150);
            var ckZero = new CheckBox { Text = "الأصناف المنتهية", AutoSize = true };
            var ckPurchase = new CheckBox { Text = "أقل من حد الطلب", AutoSize = true };
            var ckLess = new CheckBox { Text = "أقل من الكمية", AutoSize = true };
            var num = new NumericUpDown { Maximum = 1000000, DecimalPlaces = 2 };
            var btn = new Button { Text = "موافق" };
            btn.Click += (s, e) =>
            {
                AllZeroItems = ckZero.Checked;
                LessThanPurchase = ckPurchase.Checked;
                LessThan = ckLess.Checked;
                Min_Qty = num.Value;
                Close();
            };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { ckZero, ckPurchase, ckLess, num, btn });
            Controls.Add(pnl);
        }
    }
}
