namespace Entity.Accounting
{
    public class BooksAccounts
    {
        public int BOOK { get; set; }
        public int Company_no { get; set; }
        public int Cr_ACC_ID { get; set; }
        public string Cr_ACC_Name { get; set; }
        public int Cr_ACC_Number { get; set; }
        public int Db_ACC_ID { get; set; }
        public string Db_ACC_Name { get; set; }
        public int Db_ACC_Number { get; set; }
        public int MOVMNT { get; set; }
        public string MOVMNTDESC { get; set; }
        public string PRICETYPE { get; set; }
    }
}
