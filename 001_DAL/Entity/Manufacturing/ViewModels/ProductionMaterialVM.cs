namespace Entity.Manufacturing.ViewModels
{
    public class ProductionMaterialVM
    {
        public decimal AvgCost { get; set; }
        public decimal BOM_Qty { get; set; }
        public int ID { get; set; }
        public string ItemCode { get; set; }
        public string MaterialDescription { get; set; }
        public int ProductionOrder_ID { get; set; }
        public int RawItem_ID { get; set; }
        public decimal Required_Qty { get; set; }
        public decimal TotalCost { get; set; }
        public string UnitName { get; set; }
    }
}
