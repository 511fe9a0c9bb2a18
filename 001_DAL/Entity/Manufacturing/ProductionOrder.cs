using System;

namespace Entity.Manufacturing
{
    public class ProductionOrder
    {
        public string Order_No { get; set; }
        public int ProductionOrder_ID { get; set; }
        public DateTime Order_Date { get; set; }
        public int Item_ID { get; set; }
        public int BOM_ID { get; set; }
        public decimal Qty { get; set; }
        public int Warehouse_ID { get; set; }
        public int MCNO { get; set; }
        public int Status { get; set; }
        public string Notes { get; set; }
        public int Created_By { get; set; }
        public DateTime Created_Date { get; set; }
        public int? Approved_By { get; set; }
        public DateTime? Approved_Date { get; set; }
        public int? Cancelled_By { get; set; }
        public DateTime? Cancelled_Date { get; set; }
        public string CancelReason { get; set; }
    }
}
