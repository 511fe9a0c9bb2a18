namespace Entity.Reports
{
    public class MonthlyFinancial
    {
        public decimal NetSales { get; set; }
        public decimal NetPurchases { get; set; }
        public string Month { get; set; }
        public int Year { get; set; }
        public decimal Expenses { get; set; }
        public decimal Total { get; set; }
    }
}
