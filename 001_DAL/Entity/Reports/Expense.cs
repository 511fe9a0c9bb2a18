namespace Entity.Reports
{
    public class Expense
    {
        public string Category { get; set; }
        public decimal Amount { get; set; }
        public string Month { get; set; }
        public int Year { get; set; }
    }
}
