using System.ComponentModel;

namespace Entity
{
    /// <summary>One line of a journal voucher: an account credited or debited, as shown in the voucher grid (its other members are not browsable, so the bound grid makes no column for them).</summary>
    public class AccVoucher
    {
        public int Account_Numbber { get; set; }
        public string Account_Name { get; set; }
        public decimal Credit { get; set; }
        public decimal Debit { get; set; }
        public string Transaction_Desc { get; set; }
        public string REF { get; set; }
        [Browsable(false)] public string VATNO { get; set; }
        [Browsable(false)] public string VATNAME { get; set; }
        public int CostCenterNo { get; set; }
        public string CostCenterDsc { get; set; }
        [Browsable(false)] public int Account_ID { get; set; }
        [Browsable(false)] public int Customer_ID { get; set; }
        [Browsable(false)] public int Transaction_ID { get; set; }
        [Browsable(false)] public int TRID { get; set; }
        [Browsable(false)] public int INVLN { get; set; }
        [Browsable(false)] public int MOVMNT { get; set; }
        [Browsable(false)] public int BOOK { get; set; }
        [Browsable(false)] public int TRNO { get; set; }
        [Browsable(false)] public int ISSYEAR { get; set; }
        [Browsable(false)] public int ISSDAT { get; set; }
        [Browsable(false)] public string TIM { get; set; }
        [Browsable(false)] public int USRID { get; set; }
        [Browsable(false)] public int MCNO { get; set; }
        [Browsable(false)] public int Company_No { get; set; }
        [Browsable(false)] public bool ISPOSTED { get; set; }
    }
}
