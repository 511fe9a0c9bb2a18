using System;

namespace Entity.Fitness
{
    public class MembersFreez
    {
        public int Member_ID { get; set; }
        public int Stop_ID { get; set; }
        public DateTime ISSDAT { get; set; }
        public DateTime Stop_Start { get; set; }
        public DateTime Stop_End { get; set; }
        public int Days_Count { get; set; }
    }
}
