namespace DBL
{
    public static class NotesTool
    {
        /// <summary>A receipt's amount is cash for payment method 1 and card for method 2.</summary>
        public static void Fill_Amount_ByPaymentType(Entity.TransactionsHD hd)
        {
            hd.Cash_Amount = hd.Method_ID == 1 ? hd.Transaction_Amount : 0;
            hd.Card_Amount = hd.Method_ID == 2 ? hd.Transaction_Amount : 0;
        }
    }
}
