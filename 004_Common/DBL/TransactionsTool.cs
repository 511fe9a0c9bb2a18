using System.Drawing;
using System.Windows.Forms;

namespace DBL
{
    public static class TransactionsTool
    {
        /// <summary>Shows on the label whether the transaction's journal entry is posted.</summary>
        public static void JLPostingStatus(ToolStripStatusLabel lbl, bool Posted)
        {
            lbl.Text = Posted ? "مرحلة" : "غير مرحلة";
            lbl.BackColor = Posted ? Color.LightGreen : Color.LightPink;
            lbl.Visible = true;
        }

        /// <summary>Operations that make journal entries, whose editing waits for unposting.</summary>
        public static bool CheckForJLPost(int MOVMNT)
        {
            return new DAL.operations().AccountingOperations().Exists(x => x.Operation_ID == MOVMNT);
        }

        /// <summary>The transaction of this ID may be edited while none of its entries is posted.</summary>
        public static bool Can_Edit(int Year, int Transaction_ID)
        {
            Entity.TransactionsHD hd = new DAL.TransactionsHD().getByTrID(Transaction_ID);
            return hd == null || Can_Edit(Year, hd.Operation_ID, hd.Book_ID, hd.Transaction_No);
        }

        /// <summary>A transaction may be edited while none of its entries is posted.</summary>
        public static bool Can_Edit(int Year, int MOVMNT, int BOOK, int TRNO)
        {
            return !new DAL.TransactionsHD().getHDList(Year, MOVMNT, BOOK, TRNO).Exists(x => x.IsPosted);
        }
    }
}
