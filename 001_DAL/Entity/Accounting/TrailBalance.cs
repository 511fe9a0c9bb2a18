namespace Entity.Accounting
{
    /// <summary>One account's line of the trial balance: opening (F), period (T) and closing (B) credit and debit.</summary>
    public class TrailBalance
    {
        public int Account_ID { get; set; }
        public int Account_Number { get; set; }
        public string Account_Name { get; set; }
        public bool ISMAIN { get; set; }
        public decimal FCr { get; set; }
        public decimal FDb { get; set; }
        public decimal TCr { get; set; }
        public decimal TDb { get; set; }
        public decimal BCr { get; set; }
        public decimal BDb { get; set; }
    }
}
