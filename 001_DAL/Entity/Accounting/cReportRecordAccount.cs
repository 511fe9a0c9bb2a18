namespace Entity.Accounting
{
    public class cReportRecordAccount
    {
        public int RecordID { get; set; }
        public int RecordAccID { get; set; }
        public int AccountID { get; set; }
        public int AccountNo { get; set; }
        public bool isMain { get; set; }
        public char Operation { get; set; }
        public string callFuncation { get; set; }
        public string AccountName { get; set; }
    }
}
