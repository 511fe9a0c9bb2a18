using System;

namespace Entity.PROMO
{
    public class PROAdvPayCustomers
    {
        public int CustomerID { get; set; }
        public bool ProStatus { get; set; }
        public int TrID { get; set; }
        public int PROID { get; set; }
        public int ID { get; set; }
        public float PROPER { get; set; }
        public DateTime DT { get; set; }
    }
}
