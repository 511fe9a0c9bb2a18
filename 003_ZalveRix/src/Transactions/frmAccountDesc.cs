namespace ZalveRix.Transactions
{
    /// <summary>Picks a kind of account; ACC_DESC is its number, 0 when none is picked.</summary>
    public class frmAccountDesc : frmSearchParent
    {
        public int ACC_DESC;

        public frmAccountDesc()
        {
            Text = "نوع الحساب";
            txtKeyword.Visible = false;
            Load += (s, e) => dgResults.DataSource = new DAL.Accounting.AccountsDesc().ListType();
        }

        protected override void SelectObject()
        {
            if (dgResults.CurrentRow?.DataBoundItem is Entity.Accounting.AccountsDesc d) { ACC_DESC = d.Acc_ID; Close(); }
        }
    }
}
