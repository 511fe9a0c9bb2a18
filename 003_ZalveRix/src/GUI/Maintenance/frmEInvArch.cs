using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Maintenance
{
    /// <summary>Archives the e-invoices of the current year.</summary>
    public class frmEInvArch : BaseForm
    {
        public frmEInvArch()
        {
            Text = "أرشفة الفواتير الإلكترونية";
            ClientSize = new Size(300, 70);
            Button btn = new Button { Text = "أرشفة " + cUserCookie.Year, Location = new Point(20, 20), Size = new Size(260, 30) };
            btn.Click += (s, e) =>
            {
                new DAL.FIX.GN().EInvoiceArchive(cUserCookie.Year);
                DBL.User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.Success);
            };
            Controls.Add(btn);
        }
    }
}
