namespace Entity
{
    public class SubItems
    {
        public int ID { get; set; }
        public int ItemID { get; set; }
        public decimal S_Cost { get; set; }
        public string S_ItemCode { get; set; }
        public string S_ItemDesc { get; set; }
        public int S_ItemID { get; set; }
        public float S_Qty { get; set; }
        public decimal S_QtyCnt { get; set; }
        public string S_Unit { get; set; }
    }
}
