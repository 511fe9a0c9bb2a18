namespace Entity.Reservations
{
    public class ReservationsDT
    {
        public int Reservation_No { get; set; }
        public int ID { get; set; }
        public int LNNO { get; set; }
        public string ItemCode { get; set; }
        public string ItemDesc { get; set; }
        public string ItemUnit { get; set; }
        public decimal ItemPrice { get; set; }
        public decimal VAT { get; set; }
        public decimal ItemQty { get; set; }
        public string ItemNote { get; set; }
    }
}
