namespace ZalveRix.GUI.wherehouse
{
    /// <summary>Picks a warehouse.</summary>
    public class frmlist : frmSearchParent
    {
        public Entity.wherehouses SelectedWH;

        public frmlist()
        {
            Text = "المستودعات";
            Load += (s, e) => FSearch();
        }

        protected override void FSearch()
        {
            dgResults.DataSource = new DAL.wherehouses().getList().FindAll(x => (x.wh_desc ?? "").Contains(txtKeyword.Text.Trim()));
        }

        protected override void SelectObject()
        {
            SelectedWH = dgResults.CurrentRow?.DataBoundItem as Entity.wherehouses;
            if (SelectedWH != null) Close();
        }
    }
}
