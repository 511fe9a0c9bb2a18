namespace Entity.Reports
{
    public class Sales
    {
        public string Month { get; set; }
        public decimal Total { get; set; }
        public int Year { get; set; }
    }
}
