namespace Entity
{
    public class ItemStruct
    {
        public string ItemCode { get; set; }
        public int ItemID { get; set; }
    }
}
