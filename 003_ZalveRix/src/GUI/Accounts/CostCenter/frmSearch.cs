namespace ZalveRix.GUI.Accounts.CostCenter
{
    /// <summary>Finds a cost center by name.</summary>
    public class frmSearch : frmSearchParent
    {
        public Entity.Accounting.CostCenters SelectedObject;

        public frmSearch()
        {
            Text = "بحث مراكز التكلفة";
        }

        protected override void FSearch()
        {
            dgResults.DataSource = new DAL.Accounting.CostCenters().Search(txtKeyword.Text.Trim());
        }

        protected override void SelectObject()
        {
            SelectedObject = dgResults.CurrentRow?.DataBoundItem as Entity.Accounting.CostCenters;
            if (SelectedObject != null) Close();
        }
    }
}
