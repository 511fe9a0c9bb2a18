using System;
using System.Windows.Forms;

namespace ZalveRix
{
    /// <summary>Opens a transaction in the invoices form, found by name as the menus find their forms.</summary>
    static class ShowTransactions
    {
        public static void Show(int Operation_ID, int Book_ID, int Transaction_No)
        {
            Type t = Type.GetType("ZalveRix.Transactions.frmInvoices");
            if (t != null)
                ((Form)Activator.CreateInstance(t, Operation_ID, Transaction_No, Book_ID)).Show();
        }

        public static void Show(int Year, int Operation_ID, int Book_ID, int Transaction_No)
        {
            if (Year == cUserCookie.Year)
                Show(Operation_ID, Book_ID, Transaction_No);
            else
                DBL.User_Message.Show("الحركة في سنة " + Year + " ، غيّر السنة المالية لعرضها");
        }
    }
}
