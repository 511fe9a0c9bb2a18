using System.Windows.Forms;

namespace ZalveRix.GUI.Machines
{
    public class frmList : BaseForm
    {
        public Entity.Machines MachineObject { get; private set; }

        public frmList()
        {
            Text = "الأجهزة";
            StartPosition = FormStartPosition.CenterScreen;
            var lst = new ListBox { Dock = DockStyle.Fill, DisplayMember = "MC_Name", DataSource = new DAL.Machines().List() };
            lst.DoubleClick += (s, e) => { MachineObject = (Entity.Machines)lst.SelectedItem; Close(); };
            Controls.Add(lst);
        }
    }
}
