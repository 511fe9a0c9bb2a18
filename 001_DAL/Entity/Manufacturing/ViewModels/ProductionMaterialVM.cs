namespace Entity.Manufacturing.ViewModels
{
    public class ProductionMaterialVM
    {
        public int ProductionOrder_ID { get; set; }
        public int ID { get; set; }
        public int RawItem_ID { get; set; }
        public string ItemCode { get; set; }
        public string MaterialDescription { get; set; }
        public string UnitName { get; set; }
        public decimal BOM_Qty { get; set; }
        public decimal Required_Qty { get; set; }
        public decimal AvgCost { get; set; }
        public decimal TotalCost { get; set; }
    }
}
