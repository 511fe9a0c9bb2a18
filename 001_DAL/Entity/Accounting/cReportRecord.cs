namespace Entity.Accounting
{
    public class cReportRecord
    {
        public int ReportID { get; set; }
        public int RecordID { get; set; }
        public string RecordDesc { get; set; }
        public int RecordOrder { get; set; }
        public int RecordLeve { get; set; }
        public int GroupNo { get; set; }
        public char Operation { get; set; }
    }
}
