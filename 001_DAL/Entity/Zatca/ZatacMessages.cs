namespace Entity.Zatca
{
    public class ZatacMessages
    {
        public int ISSDAT { get; set; }
        public int MOVMNT { get; set; }
        public int INVNO { get; set; }
        public int ISSYEAR { get; set; }
        public int MCNO { get; set; }
        public string message { get; set; }
        public string category { get; set; }
        public string code { get; set; }
        public char MType { get; set; }
    }
}
