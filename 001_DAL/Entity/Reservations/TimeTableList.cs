using System;

namespace Entity.Reservations
{
    public class TimeTableList
    {
        public string ItemCode { get; set; }
        public string ItemDesc { get; set; }
        public DateTime Dat { get; set; }
        public int ResCount { get; set; }
    }
}
