namespace Entity.Zatca
{
    public class EInvoice
    {
        public int ICV { get; set; }
        public string MOVMNT { get; set; }
        public string UIID { get; set; }
        public string INVHASH { get; set; }
        public bool STATUS { get; set; }
        public int ISSYEAR { get; set; }
        public int INVNO { get; set; }
        public string MCNO { get; set; }
        public int ISSDAT { get; set; }
        public string INVOICE { get; set; }
        public string QR { get; set; }
        public char INVTYPE { get; set; }
    }
}
