namespace ZalveRix.GUI.Accounts
{
    /// <summary>Picks an account, of the kind Acc_Desc when it is set.</summary>
    public class frmListAccount : frmSearchParent
    {
        public int Acc_Desc;
        public Entity.Accounting.cAccounts SelectedAccount;

        public frmListAccount()
        {
            Text = "الحسابات";
            Load += (s, e) => FSearch();
        }

        protected override void FSearch()
        {
            var dal = new DAL.Accounting.Accounts();
            string kw = txtKeyword.Text.Trim();
            dgResults.DataSource = Acc_Desc > 0 ? dal.Find(Acc_Desc, kw) : dal.Search(kw, DBL.AppSetting.ACCSYSTEM);
        }

        protected override void SelectObject()
        {
            SelectedAccount = dgResults.CurrentRow?.DataBoundItem as Entity.Accounting.cAccounts;
            if (SelectedAccount != null) Close();
        }
    }
}
