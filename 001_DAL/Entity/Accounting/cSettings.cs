namespace Entity.Accounting
{
    public class cSettings
    {
        public int BasicAccountID { get; set; }
        public string AccountDesc { get; set; }
        public int AccountID { get; set; }
        public int AccountNumber { get; set; }
    }
}
