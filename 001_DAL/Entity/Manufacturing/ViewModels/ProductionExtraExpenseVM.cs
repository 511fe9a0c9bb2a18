namespace Entity.Manufacturing.ViewModels
{
    public class ProductionExtraExpenseVM
    {
        public int ProductionOrder_ID { get; set; }
        public int ID { get; set; }
        public int Account_ID { get; set; }
        public string AccountName { get; set; }
        public int CostCenter_ID { get; set; }
        public string CostCenterName { get; set; }
        public decimal Amount { get; set; }
    }
}
