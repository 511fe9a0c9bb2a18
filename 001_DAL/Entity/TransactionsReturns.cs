namespace Entity
{
    public class TransactionsReturns
    {
        public int ID { get; set; }
        public string Item_Code { get; set; }
        public int Item_ID { get; set; }
        public decimal Qty { get; set; }
        public decimal QtyCnt { get; set; }
        public int Return_Transaction_ID { get; set; }
        public int Transaction_ID { get; set; }
    }
}
