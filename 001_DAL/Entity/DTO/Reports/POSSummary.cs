namespace Entity.DTO.Reports
{
    public class POSSummary
    {
        public int MOVMNT { get; set; }
        public string Operation_Name { get; set; }
        public decimal Total { get; set; }
        public decimal Discount { get; set; }
        public decimal TAX1AMT { get; set; }
        public decimal VATLIN { get; set; }
        public decimal Net { get; set; }
        public decimal Cash_Amount { get; set; }
        public decimal Card_Amount { get; set; }
        public decimal Transfare_Amount { get; set; }
        public string BOX_Affect { get; set; }
    }
}
