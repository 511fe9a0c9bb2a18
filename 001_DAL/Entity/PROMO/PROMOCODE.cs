using System;

namespace Entity.PROMO
{
    public class PROMOCODE
    {
        public int ID { get; set; }
        public string PC_DESC { get; set; }
        public DateTime PC_Validity { get; set; }
        public int PC_Use_Count { get; set; }
        public char PC_Disc_Type { get; set; }
        public decimal PC_Disc_Amount { get; set; }
        public string PC_CODE { get; set; }
        public bool Status { get; set; }
        public bool IS_AUTO { get; set; }
        public string Groups { get; set; }
    }
}
