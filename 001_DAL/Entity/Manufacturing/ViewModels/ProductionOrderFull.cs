using System.Collections.Generic;

namespace Entity.Manufacturing.ViewModels
{
    public class ProductionOrderFull
    {
        public ProductionOrder Header { get; set; }
        public List<ProductionMaterialVM> Materials { get; set; }
        public List<ProductionBOMExpenseVM> BOMExpenses { get; set; }
        public List<ProductionExtraExpenseVM> ExtraExpenses { get; set; }
    }
}
