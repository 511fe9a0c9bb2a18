namespace Entity.Reports
{
    public class Sales
    {
        public decimal Total { get; set; }
        public string Month { get; set; }
        public int Year { get; set; }
    }
}
