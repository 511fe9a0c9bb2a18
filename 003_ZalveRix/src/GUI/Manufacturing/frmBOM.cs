using System.Windows.Forms;

namespace ZalveRix.GUI.Manufacturing
{
    public class frmBOM : BaseForm
    {
        public frmBOM()
        {
            Text = "قوائم المواد";
            Size = new System.Drawing.Size(700, 450);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = new DAL.Manufacturing.BOM().Search() });
        }
    }
}
