namespace Entity.Inventory
{
    public class InvTable
    {
        public int USID { get; set; }
        public bool PRINTED { get; set; }
        public bool CHECKED { get; set; }
        public string LOCATION { get; set; }
        public int UTIME { get; set; }
        public int ID { get; set; }
        public int SN { get; set; }
        public int ISSDAT { get; set; }
        public string BARCODE { get; set; }
        public string ItemDescription { get; set; }
        public decimal QtyinUnite { get; set; }
        public decimal QTY { get; set; }
        public string FULL_NAME { get; set; }
        public decimal ITMBPRIC { get; set; }
        public decimal ITMPPRIC { get; set; }
        public int EXPIRED { get; set; }
    }
}
