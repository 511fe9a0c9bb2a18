namespace Entity
{
    public class UserLogs
    {
        public int Action_ID { get; set; }
        public string Form_Title { get; set; }
        public string LogNote { get; set; }
        public string MCNO { get; set; }
        public int UserID { get; set; }
    }
}
