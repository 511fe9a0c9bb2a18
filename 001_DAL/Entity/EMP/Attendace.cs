using System;

namespace Entity.EMP
{
    public class Attendace
    {
        public string EMP_NO { get; set; }
        public int ID { get; set; }
        public int Att_Type { get; set; }
        public int USID { get; set; }
        public int VerifyMode { get; set; }
        public string MC_ID { get; set; }
        public DateTime ATT_Time { get; set; }
        public string DAT { get; set; }
    }
}
