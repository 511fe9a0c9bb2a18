using System.Data;
using System.Windows.Forms;

namespace ZalveRix.inventory
{
    /// <summary>The value at cost of the day's count, item by item, and its total.</summary>
    public class frmAounts : BaseForm
    {
        public int ISSDAT;

        public frmAounts()
        {
            Text = "قيمة الجرد";
            ClientSize = new System.Drawing.Size(600, 400);
            var dg = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            var lbl = new Label { Dock = DockStyle.Bottom };
            Load += (s, e) =>
            {
                DataTable dt = new DAL.Inventory.InvReport().getInvReport(ISSDAT, ISSDAT);
                dt.Columns.Add("Amount", typeof(decimal), "Qty * ItemBPrice");
                dg.DataSource = dt;
                lbl.Text = "الإجمالي : " + (dt.Compute("Sum(Amount)", "") is decimal t ? t : 0).ToString("n");
            };
            Controls.AddRange(new Control[] { dg, lbl });
        }
    }
}
