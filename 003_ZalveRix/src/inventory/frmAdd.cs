using System.Windows.Forms;

namespace ZalveRix.inventory
{
    /// <summary>Adds counted lines (barcode, quantity, expiry) to the user's inventory paper of a location; with no location given, the first line starts the user's next paper of the location typed.</summary>
    public class frmAdd : BaseForm
    {
        public int ISSDAT, USID, UTIME;
        public string LOCATION = "";

        public frmAdd()
        {
            Text = "إضافة جرد";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(280, 160);
            var txtLoc = new TextBox();
            var txtCode = new TextBox();
            var numQty = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 3, RightToLeft = RightToLeft.No };
            var numExp = new NumericUpDown { Maximum = 99999999, RightToLeft = RightToLeft.No };
            var btn = new Button { Text = "إضافة" };
            // entering a box selects its text to be typed over, as on Windows; the space first ends Mono's own reformatting of the box, after which a single digit typed would not count as an edit
            foreach (var num in new[] { numQty, numExp }) num.Enter += (s, e) => { num.Text += " "; num.Select(0, num.Text.Length); };
            btn.Click += (s, e) =>
            {
                if (txtCode.Text.Trim() == "") return;
                var dal = new DAL.Inventory.InvTable();
                if (UTIME == 0)
                {
                    if (txtLoc.Text.Trim() == "") return;
                    LOCATION = txtLoc.Text.Trim();
                    UTIME = dal.getUTIME(ISSDAT, LOCATION, USID);
                    txtLoc.Enabled = false;
                }
                var inv = new Entity.Inventory.InvTable { ISSDAT = ISSDAT, USID = USID, UTIME = UTIME, LOCATION = LOCATION, BARCODE = txtCode.Text.Trim(), QTY = numQty.Value, EXPIRED = (int)numExp.Value };
                inv.SN = dal.getNewSN(inv);
                dal.FSAVE(inv);
                txtCode.Clear();
                txtCode.Focus();
            };
            var lblLoc = new Label { Text = "الموقع" };
            var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { lblLoc, txtLoc, new Label { Text = "الباركود" }, txtCode, new Label { Text = "الكمية" }, numQty, new Label { Text = "تاريخ الانتهاء" }, numExp, btn });
            Load += (s, e) => lblLoc.Visible = txtLoc.Visible = UTIME == 0;
            Controls.Add(pnl);
            AcceptButton = btn;
        }
    }
}
