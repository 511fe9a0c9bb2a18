namespace DBL.Accounting
{
    public class AccountsTool
    {
        /// <summary>
        /// The account the operation is held against: the credit one when its Active_Account
        /// starts with C, the debit one when with D; with none set, the debit one for purchases
        /// (1, 8, 26), sales returns (4, 20) and reservation sales (28), else the credit one, as the invoice screens fill them.
        /// </summary>
        public Entity.Accounting.cAccounts getActiveAccount(int Operation_ID, int Cr_Account_ID, int Dt_Account_ID)
        {
            string side = (new DAL.operations().getDetails(Operation_ID).Active_Account ?? "").Trim().ToUpper();
            bool credit = side != "" ? side[0] == 'C' : !(Operation_ID == 1 || Operation_ID == 8 || Operation_ID == 4 || Operation_ID == 20 || Operation_ID == 26 || Operation_ID == 28);
            return new DAL.Accounting.Accounts().getAccount(credit ? Cr_Account_ID : Dt_Account_ID);
        }
    }
}
