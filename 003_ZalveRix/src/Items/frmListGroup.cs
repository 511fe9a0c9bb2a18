namespace ZalveRix.Items
{
    /// <summary>Picks an item group, or adds the one named in the keyword box.</summary>
    public class frmListGroup : frmSearchParent
    {
        public int Group_ID;
        public string Group_Desc = "";
        public Entity.ItemGroup SelectedGroup;

        public frmListGroup()
        {
            Text = "المجموعات";
            Load += (s, e) => FSearch();
            Add_Button("إضافة مجموعة", name => new DAL.ItemGroup().PSave(new Entity.ItemGroup { ItemGroupName = name, GStatus = true }));
        }

        protected override void FSearch()
        {
            dgResults.DataSource = new DAL.ItemGroup().Find(txtKeyword.Text.Trim());
            FFormat();
        }

        protected override void FFormat()
        {
            foreach (System.Windows.Forms.DataGridViewColumn c in dgResults.Columns) c.Visible = c.Name == "ItemGroupName";
            dgResults.Columns["ItemGroupName"].HeaderText = "اسم المجموعة";
            dgResults.Columns["ItemGroupName"].Width = 200;
        }

        protected override void SelectObject()
        {
            if (!(dgResults.CurrentRow?.DataBoundItem is Entity.ItemGroup g)) return;
            SelectedGroup = g;
            Group_ID = g.ID;
            Group_Desc = g.ItemGroupName;
            Close();
        }
    }
}
