using System.Windows.Forms;

namespace ZalveRix.GUI.Groups
{
    /// <summary>Picks an item group, or adds the one named in the box above the list.</summary>
    public class List : BaseForm
    {
        public Entity.ItemGroup SelectedGroup { get; private set; }

        public List()
        {
            Text = "مجموعات الأصناف";
            StartPosition = FormStartPosition.CenterScreen;
            var lst = new ListBox { Dock = DockStyle.Fill, DisplayMember = "ItemGroupName", DataSource = new DAL.ItemGroup().getList() };
            lst.DoubleClick += (s, e) => { SelectedGroup = (Entity.ItemGroup)lst.SelectedItem; Close(); };
            var txtName = new TextBox { Dock = DockStyle.Top };
            var btnAdd = new Button { Text = "إضافة مجموعة", Dock = DockStyle.Top, AutoSize = true };
            btnAdd.Click += (s, e) =>
            {
                if (txtName.Text.Trim() == "") return;
                new DAL.ItemGroup().PSave(new Entity.ItemGroup { ItemGroupName = txtName.Text.Trim(), GStatus = true });
                lst.DataSource = new DAL.ItemGroup().getList();
            };
            Controls.Add(lst);
            Controls.Add(txtName);
            Controls.Add(btnAdd);
        }
    }
}
