/*
 * Lets the user pick an account through a modal search dialog and returns it as a cAccounts.
 * Select_Account chooses the dialog from the ACCSYSTEM setting, and each variant passes a
 * messenger into the form, shows it, then copies the ID, name, number and VAT flag out of the
 * messenger once the dialog closes.
 */
using ZalveRix.AdvAccounting;

namespace ZalveRix.Accounts
{
    static class cAccountsTools
    {
        public static Entity.Accounting.cAccounts Select_Account()
        {
            Entity.Accounting.cAccounts _Acc_Name = new Entity.Accounting.cAccounts();
            // 'A' uses the tree search and 'S' the simple one; any other value returns the empty
            // cAccounts created above.
            switch (DBL.AppSetting.ACCSYSTEM)
            {
                case 'A':
                    _Acc_Name = Select_Tree_Account();
                    break;
                case 'S':
                    _Acc_Name = Select_Simple_Account();
                    break;
            }


            return _Acc_Name;
        }

        static Entity.Accounting.cAccounts Select_Simple_Account()
        {
            Entity.Accounting.cAccounts _Acc_Name = new Entity.Accounting.cAccounts();

            cMessenger message = new cMessenger();
            using (frmAccountSearch frm = new frmAccountSearch(ref message))
                frm.ShowDialog();
            // An ID of zero, the messenger's default, means nothing was chosen, so the fresh
            // cAccounts is returned unchanged.
            if (message.Account_ID > 0)
            {
                _Acc_Name.Account_ID = message.Account_ID;
                _Acc_Name.Account_Name = message.Account_Name;
                _Acc_Name.Account_Number = message.Account_Number;
                _Acc_Name.ISVAT = message.ISVAT;
            }

            return _Acc_Name;

        }
        static Entity.Accounting.cAccounts Select_Tree_Account()
        {
                      Entity.Accounting.cAccounts _Acc_Name = new Entity.Accounting.cAccounts();
            
            // Qualified names pick the AdvAccounting messenger and form rather than the cMessenger
            // declared in this namespace.
            ZalveRix.AdvAccounting.cMessenger message = new ZalveRix.AdvAccounting.cMessenger();
            using (ZalveRix.AdvAccounting.frmAccountSearch frm = new ZalveRix.AdvAccounting.frmAccountSearch(ref message))
                frm.ShowDialog();
            if (message.Account_ID > 0)
            {
                _Acc_Name.Account_ID = message.Account_ID;
                _Acc_Name.Account_Name = message.Account_Name;
                _Acc_Name.Account_Number = message.Account_Number;
                _Acc_Name.ISVAT = message.ISVAT;
            }

            return _Acc_Name;

        }
    
          


    }
    public class cMessenger
    {
        public bool ISVAT { get; set; }

        public string Account_Name = "";

        /// <summary>
        /// Zero marks "no account selected" for the checks in both selectors.
        /// </summary>
        public int Account_ID = 0;
        public int Account_Number = 0;

        public bool isMain = false;
        public cMessenger()
        {
            

        }

    }



}
