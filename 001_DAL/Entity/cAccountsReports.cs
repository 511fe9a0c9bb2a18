namespace Entity
{
    public class cAccountsReports
    {
        public int AccountNumber { get; set; }
        public int RecordID { get; set; }
        public int ReportID { get; set; }
        public int ToDate { get; set; }
        public bool isMain { get; set; }
    }
}
