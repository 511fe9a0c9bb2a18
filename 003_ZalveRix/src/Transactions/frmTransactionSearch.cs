namespace ZalveRix.Transactions
{
    /// <summary>Finds a transaction of the operation MOVMNT by number or name; INVNO is the number picked.</summary>
    public class frmTransactionSearch : frmSearchParent
    {
        public int MOVMNT, INVNO;

        public frmTransactionSearch()
        {
            Text = "بحث";
        }

        protected override void FSearch()
        {
            string kw = txtKeyword.Text.Trim();
            int.TryParse(kw, out int no);
            dgResults.DataSource = new DAL.TransactionsHD().Search(new Entity.TransactionsHD { issyear = cUserCookie.Year, Operation_ID = MOVMNT, Transaction_No = no, Customer_Name = "", Customer_Mobile = "", Transaction_Title = kw });
        }

        protected override void SelectObject()
        {
            if (dgResults.CurrentRow?.DataBoundItem is Entity.TransactionsHD hd) { INVNO = hd.Transaction_No; Close(); }
        }
    }
}
