namespace ZalveRix.GUI.SALESMAN
{
    /// <summary>Picks a salesman.</summary>
    public class frmList : frmSearchParent
    {
        public Entity.SALESMAN SALSMANOBJ;

        public frmList()
        {
            Text = "المندوبين";
            Load += (s, e) => FSearch();
        }

        protected override void FSearch()
        {
            dgResults.DataSource = new DAL.SALCODE().List().FindAll(x => (x.SALNAME ?? "").Contains(txtKeyword.Text.Trim()));
        }

        protected override void SelectObject()
        {
            SALSMANOBJ = dgResults.CurrentRow?.DataBoundItem as Entity.SALESMAN;
            if (SALSMANOBJ != null) Close();
        }
    }
}
