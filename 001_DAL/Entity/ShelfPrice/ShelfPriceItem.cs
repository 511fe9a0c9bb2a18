namespace Entity.ShelfPrice
{
    public class ShelfPriceItem
    {
        public string BARCODE { get; set; }
        public string ITMANAME { get; set; }
        public string ITMENAME { get; set; }
        public int QTY { get; set; }
        public int SN { get; set; }
        public int UNTRATE { get; set; }
        public decimal UNTRSAL { get; set; }
        public int UTIME { get; set; }
        public bool VAT { get; set; }
    }
}
