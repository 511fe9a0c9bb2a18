using System;
using System.Collections.Generic;

namespace Entity.Manufacturing
{
    public class BOM_Header
    {
        public int Item_ID { get; set; }
        public int BOM_ID { get; set; }
        public bool IsActive { get; set; }
        public int VersionNo { get; set; }
        public string Notes { get; set; }
        public DateTime CreatedDate { get; set; }
        public List<BOM_Details> Materials { get; set; }
        public List<BOM_DefaultExpense> DefaultExpenses { get; set; }
    }
}
