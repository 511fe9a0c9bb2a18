namespace Entity.STBEG
{
    public class STBEG
    {
        public int ISSYEAR { get; set; }
        public int INVNO { get; set; }
        public int ID { get; set; }
        public int INVLN { get; set; }
        public int ISSDAT { get; set; }
        public int ITMID { get; set; }
        public string ITMCODE { get; set; }
        public decimal QTYCNT { get; set; }
        public decimal ITMCST { get; set; }
        public decimal CURQTY { get; set; }
        public decimal INVQTY { get; set; }
        public bool POSTED { get; set; }
        public int WH_NO { get; set; }
        public int Expired { get; set; }
        public int MOVMNT { get; set; }
    }
}
