namespace Entity.Reports
{
    public class AccountReport
    {
        public int Account_ID { get; set; }
        public int User_ID { get; set; }
        public int Account_Number { get; set; }
        public int Operation_ID { get; set; }
        public int Transaction_Dates { get; set; }
        public int Transaction_No { get; set; }
        public int Book_ID { get; set; }
        public string Operation_Ar_Name { get; set; }
        public string Operation_Name { get; set; }
        public string Transaction_Title { get; set; }
        public decimal Cr { get; set; }
        public decimal Db { get; set; }
        public string Full_Name { get; set; }
        public int Ref_ID { get; set; }
        public string Method_Type { get; set; }
        public int FDate { get; set; }
        public int TDate { get; set; }
    }
}
