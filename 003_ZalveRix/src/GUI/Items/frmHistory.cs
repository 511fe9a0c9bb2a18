using System.Windows.Forms;

namespace ZalveRix.GUI.Items
{
    /// <summary>The item's transactions of one operation type in the working year.</summary>
    public class frmHistory : BaseForm
    {
        public int ITMID { get; set; }
        public string ITMCODE { get; set; }
        public string ITMDESC { get; set; }

        public frmHistory(int MOVMNT)
        {
            Size = new System.Drawing.Size(700, 400);
            var dg = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(dg);
            Load += (s, e) =>
            {
                Text = ITMCODE + " - " + ITMDESC;
                dg.DataSource = new DAL.Reports.ItemsReport().getItemHisoryByOperation(cUserCookie.Year, ITMID, MOVMNT);
            };
        }
    }
}
