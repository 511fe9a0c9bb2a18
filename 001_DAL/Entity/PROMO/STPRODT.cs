namespace Entity.PROMO
{
    public class STPRODT
    {
        public int PRONO { get; set; }
        public int PROLN { get; set; }
        public string ITMCODE { get; set; }
        public string ITMNAME { get; set; }
        public decimal ITMCOST { get; set; }
        public decimal ITMPRIC { get; set; }
        public decimal PROPRIC { get; set; }
        public bool LK { get; set; }
    }
}
