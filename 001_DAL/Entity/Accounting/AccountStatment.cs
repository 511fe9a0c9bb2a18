namespace Entity.Accounting
{
    public class AccountStatment
    {
        public int ISSYEAR { get; set; }
        public decimal Cr { get; set; }
        public decimal Db { get; set; }
        public int MOVMNT { get; set; }
        public int BOOK { get; set; }
        public int MCNO { get; set; }
        public int TRNO { get; set; }
        public int ISSDAT { get; set; }
        public string JRDESC { get; set; }
        public string MOVMNTDESC { get; set; }
        public string Reference { get; set; }
    }
}
