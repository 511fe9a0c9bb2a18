using System.Windows.Forms;

namespace ZalveRix.inventory
{
    /// <summary>Corrects the counted quantity and expiry of one line of an inventory paper.</summary>
    public class frmModify : BaseForm
    {
        public Entity.Inventory.InvTable InvObj;

        public frmModify()
        {
            Text = "تعديل الجرد";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(280, 110);
            var lbl = new Label { AutoSize = true };
            var numQty = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 3 };
            var numExp = new NumericUpDown { Maximum = 99999999 };
            var btn = new Button { Text = "حفظ" };
            Load += (s, e) =>
            {
                lbl.Text = InvObj.BARCODE + " " + InvObj.ItemDescription;
                numQty.Value = InvObj.QTY;
                numExp.Value = InvObj.EXPIRED;
            };
            btn.Click += (s, e) =>
            {
                InvObj.QTY = numQty.Value;
                InvObj.EXPIRED = (int)numExp.Value;
                new DAL.Inventory.InvTable().FSAVE(InvObj);
                Close();
            };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { lbl, numQty, numExp, btn });
            Controls.Add(pnl);
        }
    }
}
