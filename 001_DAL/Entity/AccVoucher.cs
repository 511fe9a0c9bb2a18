namespace Entity
{
    /// <summary>One line of a journal voucher: an account credited or debited, as shown in the voucher grid.</summary>
    public class AccVoucher
    {
        public int Account_Numbber { get; set; }
        public string Account_Name { get; set; }
        public decimal Credit { get; set; }
        public decimal Debit { get; set; }
        public string Transaction_Desc { get; set; }
        public string REF { get; set; }
        public string VATNO { get; set; }
        public string VATNAME { get; set; }
        public int CostCenterNo { get; set; }
        public string CostCenterDsc { get; set; }
        public int Account_ID { get; set; }
        public int Customer_ID { get; set; }
        public int Transaction_ID { get; set; }
        public int TRID { get; set; }
        public int INVLN { get; set; }
        public int MOVMNT { get; set; }
        public int BOOK { get; set; }
        public int TRNO { get; set; }
        public int ISSYEAR { get; set; }
        public int ISSDAT { get; set; }
        public string TIM { get; set; }
        public int USRID { get; set; }
        public int MCNO { get; set; }
        public int Company_No { get; set; }
        public bool ISPOSTED { get; set; }
    }
}
