namespace Entity.Accounting
{
    public class AccountsDesc
    {
        public int Acc_ID { get; set; }
        public string Acc_Desc { get; set; }
        public string Acc_Desc_En { get; set; }
        public bool NPer { get; set; }
    }
}
