namespace Entity
{
    public class Barcode
    {
        public int ID { get; set; }
        public string barcode { get; set; }
        public string untaname { get; set; }
        public decimal untcprc { get; set; }
        public string untename { get; set; }
        public decimal untmspric { get; set; }
        public int untno { get; set; }
        public decimal untrate { get; set; }
        public decimal untspric { get; set; }
    }
}
