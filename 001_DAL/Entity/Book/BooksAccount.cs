namespace Entity.Book
{
    public class BooksAccount
    {
        public string BOOKPRIC { get; set; }
        public int Book_ID { get; set; }
        public string Cr_Acc_Name { get; set; }
        public int Cr_Acc_No { get; set; }
        public int Cr_ID { get; set; }
        public string Db_Acc_Name { get; set; }
        public int Db_Acc_No { get; set; }
        public int Db_ID { get; set; }
        public int Operation_ID { get; set; }
        public string Operation_Name { get; set; }
    }
}
