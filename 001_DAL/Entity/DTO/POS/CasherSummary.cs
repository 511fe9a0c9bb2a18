namespace Entity.DTO.POS
{
    public class CasherSummary
    {
        public decimal Cash { get; set; }
        public decimal Card { get; set; }
        public decimal Transfer { get; set; }
        public decimal Total { get; set; }
    }
}
