using System;

namespace Entity.Reservations
{
    public class cReservationsHD
    {
        public DateTime Reservation_Delivery { get; set; }
        public int Reservation_No { get; set; }
        public int Reservation_Status { get; set; }
        public DateTime Reservation_Date { get; set; }
        public Customer Customer { get; set; }
        public string Reservation_Note { get; set; }
        public decimal Reservation_Amount { get; set; }
        public decimal Reservation_Discount { get; set; }
        public decimal Reservation_Total { get; set; }
        public decimal Reservation_Earnest { get; set; }
        public decimal Transfare_Amount { get; set; }
        public string Transfare_Ref { get; set; }
        public decimal Cash_Amount { get; set; }
        public decimal Card_Amount { get; set; }
        public char DISC_TYPE { get; set; }
        public decimal VATLIN { get; set; }
        public int User_ID { get; set; }
    }
}
