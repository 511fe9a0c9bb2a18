namespace Entity.PROMO
{
    public class PROAdvPayment
    {
        public float Amount { get; set; }
        public int ID { get; set; }
        public float DiscountPerc { get; set; }
        public bool ProStatus { get; set; }
    }
}
