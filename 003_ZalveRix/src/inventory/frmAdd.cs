using System.Windows.Forms;

namespace ZalveRix.inventory
{
    /// <summary>Adds counted lines (barcode, quantity, expiry) to the user's inventory paper of a location.</summary>
    public class frmAdd : BaseForm
    {
        public int ISSDAT, USID, UTIME;
        public string LOCATION = "";

        public frmAdd()
        {
            Text = "إضافة جرد";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(280, 130);
            var txtCode = new TextBox();
            var numQty = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 3 };
            var numExp = new NumericUpDown { Maximum = 99999999 };
            var btn = new Button { Text = "إضافة" };
            btn.Click += (s, e) =>
            {
                if (txtCode.Text.Trim() == "") return;
                var inv = new Entity.Inventory.InvTable { ISSDAT = ISSDAT, USID = USID, UTIME = UTIME, LOCATION = LOCATION, BARCODE = txtCode.Text.Trim(), QTY = numQty.Value, EXPIRED = (int)numExp.Value };
                var dal = new DAL.Inventory.InvTable();
                inv.SN = dal.getNewSN(inv);
                dal.FSAVE(inv);
                txtCode.Clear();
                txtCode.Focus();
            };
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { txtCode, numQty, numExp, btn });
            Controls.Add(pnl);
            AcceptButton = btn;
        }
    }
}
