namespace Entity
{
    public class Cars
    {
        public int CarID { get; set; }
        public string CarNumber { get; set; }
        public string CarType { get; set; }
        public string Notes { get; set; }
    }
}
