using System.Windows.Forms;

namespace ZalveRix.GUI.Manufacturing
{
    public class frmProductionOrder : BaseForm
    {
        public frmProductionOrder()
        {
            Text = "أوامر الإنتاج";
            Size = new System.Drawing.Size(700, 450);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = new DAL.Manufacturing.ProductionOrder().Search() });
        }
    }
}
