namespace Entity.Reports
{
    public class MonthlyFinancial
    {
        public decimal Expenses { get; set; }
        public string Month { get; set; }
        public decimal NetPurchases { get; set; }
        public decimal NetSales { get; set; }
        public decimal Total { get; set; }
        public int Year { get; set; }
    }
}
