using System;

namespace Entity.PROMO
{
    public class STPROHD
    {
        public int PRONO { get; set; }
        public DateTime PROSTART { get; set; }
        public DateTime PROEND { get; set; }
        public string PRONOTE { get; set; }
        public bool PROSTATUS { get; set; }
        public int USID { get; set; }
    }
}
