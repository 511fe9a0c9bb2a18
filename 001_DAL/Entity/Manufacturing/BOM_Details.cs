namespace Entity.Manufacturing
{
    public class BOM_Details
    {
        public int BOM_ID { get; set; }
        public int ID { get; set; }
        public int Material_Item_ID { get; set; }
        public string MaterialDescription { get; set; }
        public string UnitName { get; set; }
        public decimal Qty { get; set; }
        public decimal WastePercent { get; set; }
        public decimal EstimatedCost { get; set; }
    }
}
