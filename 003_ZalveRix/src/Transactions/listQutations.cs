using System.Collections.Generic;

namespace ZalveRix.Transactions
{
    /// <summary>Picks a quotation (13) and its lines, to be turned into an invoice.</summary>
    public class listQutations : GUI.Transactions.frmSearch
    {
        public Entity.TransactionsHD QuHD => TrHD;
        public List<Entity.TransactionDT> QuDT = new List<Entity.TransactionDT>();

        public listQutations(int Invoice_Type_ID)
        {
            Operation_ID = 13;
            Text = "عروض الأسعار";
            FormClosed += (s, e) => { if (TrHD != null) QuDT = new DAL.TransactionsDT().getTransactionDetails(TrHD.Transaction_ID); };
        }
    }
}
