namespace Entity.Reports
{
    public class DailyFinancial
    {
        public string ISSDAT { get; set; }
        public decimal NetSales { get; set; }
        public decimal NetPurchases { get; set; }
        public int Year { get; set; }
        public decimal Expenses { get; set; }
    }
}
