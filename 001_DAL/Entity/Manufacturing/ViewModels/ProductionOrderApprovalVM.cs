using System;

namespace Entity.Manufacturing.ViewModels
{
    public class ProductionOrderApprovalVM
    {
        public string ItemDescription { get; set; }
        public string WarehouseName { get; set; }
        public string UserName { get; set; }
        public string Order_No { get; set; }
        public int ProductionOrder_ID { get; set; }
        public DateTime Order_Date { get; set; }
        public int Item_ID { get; set; }
        public decimal Qty { get; set; }
        public int Warehouse_ID { get; set; }
        public int Status { get; set; }
        public int? Created_By { get; set; }
        public int? Approved_By { get; set; }
        public DateTime? Approved_Date { get; set; }
    }
}
