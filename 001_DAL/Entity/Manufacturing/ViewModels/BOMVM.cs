using System;
using System.Collections.Generic;

namespace Entity.Manufacturing.ViewModels
{
    public class BOMVM
    {
        public string ItemDescription { get; set; }
        public List<BOMMaterialVM> Materials { get; set; }
        public List<BOMExpenseVM> Expenses { get; set; }
        public int Item_ID { get; set; }
        public int BOM_ID { get; set; }
        public bool IsActive { get; set; }
        public int VersionNo { get; set; }
        public string Notes { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
