namespace Entity.Accounting
{
    public class cSettings
    {
        public string AccountDesc { get; set; }
        public int AccountID { get; set; }
        public int AccountNumber { get; set; }
        public int BasicAccountID { get; set; }
    }
}
