using System.Windows.Forms;

namespace ZalveRix.GUI.Groups
{
    public class List : BaseForm
    {
        public Entity.ItemGroup SelectedGroup { get; private set; }

        public List()
        {
            Text = "مجموعات الأصناف";
            StartPosition = FormStartPosition.CenterScreen;
            var lst = new ListBox { Dock = DockStyle.Fill, DisplayMember = "ItemGroupName", DataSource = new DAL.ItemGroup().getList() };
            lst.DoubleClick += (s, e) => { SelectedGroup = (Entity.ItemGroup)lst.SelectedItem; Close(); };
            Controls.Add(lst);
        }
    }
}
