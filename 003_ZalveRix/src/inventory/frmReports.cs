using System.Data;
using System.Windows.Forms;

namespace ZalveRix.inventory
{
    /// <summary>The day's count by item, or the lines each user counted; the count by item saves as the file the count sheet fills from (code, quantity, price, expiry).</summary>
    public class frmReports : BaseForm
    {
        public frmReports(int issdat)
        {
            Text = "تقارير الجرد";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(600, 400);
            var dg = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            var cmb = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Items = { "الأصناف", "المستخدمين" } };
            var btnFile = new Button { Dock = DockStyle.Bottom, Text = "حفظ ملف الترصيد" };
            var dal = new DAL.Inventory.InvReport();
            cmb.SelectedIndexChanged += (s, e) => dg.DataSource = cmb.SelectedIndex == 0 ? dal.getInvReport(issdat, issdat) : dal.getUsersReport(issdat);
            btnFile.Click += (s, e) =>
            {
                using (var dlg = new SaveFileDialog { Filter = "Text|*.txt" })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        new DBL.Tools.cTools().WriteFile(dlg.FileName, new DataView(dal.getInvReport(issdat, issdat)).ToTable(false, "BARCODE", "Qty", "ItemBPrice", "EXPIRED"));
            };
            Load += (s, e) => cmb.SelectedIndex = 0;
            Controls.AddRange(new Control[] { dg, cmb, btnFile });
        }
    }
}
