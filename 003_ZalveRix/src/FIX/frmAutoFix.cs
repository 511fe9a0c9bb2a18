using System.Data;
using System.Windows.Forms;

namespace ZalveRix.FIX
{
    /// <summary>
    /// Fixes in one go the cash sales lines that lost their header (joined back by invoice number)
    /// and the empty unposted cash sales (cancelled).
    /// </summary>
    public class frmAutoFix : BaseForm
    {
        DB.cFixing dbObj = new DB.cFixing();

        public frmAutoFix()
        {
            Text = "الإصلاح الآلي";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(320, 100);
            var lbl = new Label { Dock = DockStyle.Top, Height = 50 };
            var btn = new Button { Text = "إصلاح", Dock = DockStyle.Bottom };
            Load += (s, e) => lbl.Text = "بنود بلا فاتورة : " + dbObj.getMisedData().Rows.Count + "\nفواتير غير مرحلة : " + dbObj.getNotPosted(3).Rows.Count;
            btn.Click += (s, e) =>
            {
                foreach (DataRow r in dbObj.getMisedData().Rows)
                {
                    DataTable hd = dbObj.getTransactionHD(3, int.Parse(r["INVNO"].ToString()));
                    if (hd.Rows.Count > 0)
                        dbObj.FixMisedData(int.Parse(hd.Rows[0]["ID"].ToString()), int.Parse(r["INVNO"].ToString()), 3, 0);
                }
                DataTable dt = dbObj.getNotPosted(3);
                dbObj.GConnect();
                foreach (DataRow r in dt.Rows)
                    dbObj.Fix_UnPosted_Invocie(int.Parse(r["ID"].ToString()));
                dbObj.GDisconnect();
                Close();
            };
            Controls.AddRange(new Control[] { lbl, btn });
        }
    }
}
