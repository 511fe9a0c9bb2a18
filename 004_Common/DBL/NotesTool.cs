namespace DBL
{
    public static class NotesTool
    {
        public static Entity.Accounting.cAccounts Selectable_Account;
        public static int Default_User_BOX;
        public static bool IS_Simple_Form;

        /// <summary>
        /// Sets the note's method and its two accounts: the user's box for cash (the bank account
        /// for other methods) against Selectable_Account; a receipt (5) keeps the box on the Cr side and the
        /// account on the Dt side, as frmNotes and frmSimpleNotes read them, a payment the other way round.
        /// </summary>
        public static void Set_Account_PaymentMethod(Entity.TransactionsHD hd, Entity.PaymentMethods.cPaymentMethods Method)
        {
            hd.Method_ID = Method.Method_ID;
            int Box = Method.Method_ID == 1 ? Default_User_BOX : AppSetting.BANKACC.Account_ID;
            hd.Cr_Account_ID = hd.Operation_ID == 5 ? Box : Selectable_Account.Account_ID;
            hd.Dt_Account_ID = hd.Operation_ID == 5 ? Selectable_Account.Account_ID : Box;
            Fill_Amount_ByPaymentType(hd);
        }

        /// <summary>A receipt's amount is cash for payment method 1 and card for method 2.</summary>
        public static void Fill_Amount_ByPaymentType(Entity.TransactionsHD hd)
        {
            hd.Cash_Amount = hd.Method_ID == 1 ? hd.Transaction_Amount : 0;
            hd.Card_Amount = hd.Method_ID == 2 ? hd.Transaction_Amount : 0;
        }
    }
}
