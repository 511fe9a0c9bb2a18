namespace Entity.Reports
{
    public class DailyFinancial
    {
        public decimal Expenses { get; set; }
        public string ISSDAT { get; set; }
        public decimal NetPurchases { get; set; }
        public decimal NetSales { get; set; }
        public int Year { get; set; }
    }
}
