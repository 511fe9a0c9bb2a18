namespace ZalveRix.GUI.Transactions
{
    /// <summary>Finds an invoice of the operation Operation_ID by its number or customer name.</summary>
    public class frmSearch : frmSearchParent
    {
        public int Operation_ID;
        public Entity.TransactionsHD TrHD;

        public frmSearch()
        {
            Text = "بحث الفواتير";
        }

        protected override void FSearch()
        {
            string kw = txtKeyword.Text.Trim();
            if (kw == "") return;
            int.TryParse(kw, out int no);
            dgResults.DataSource = new DAL.TransactionsHD().Search(new Entity.TransactionsHD { issyear = cUserCookie.Year, Operation_ID = Operation_ID, Transaction_No = no, Customer_Name = kw, Customer_Mobile = "", Transaction_Title = "" });
        }

        protected override void SelectObject()
        {
            TrHD = dgResults.CurrentRow?.DataBoundItem as Entity.TransactionsHD;
            if (TrHD != null) Close();
        }
    }
}
