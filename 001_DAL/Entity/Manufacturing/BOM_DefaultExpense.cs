namespace Entity.Manufacturing
{
    public class BOM_DefaultExpense
    {
        public int BOM_ID { get; set; }
        public string Notes { get; set; }
        public int ID { get; set; }
        public int Account_ID { get; set; }
        public string AccountName { get; set; }
        public int CostCenter_ID { get; set; }
        public string CostCenterName { get; set; }
        public decimal DefaultAmount { get; set; }
        public decimal DefaultPercent { get; set; }
    }
}
