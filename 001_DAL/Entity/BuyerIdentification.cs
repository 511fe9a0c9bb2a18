namespace Entity
{
    public class BuyerIdentification
    {
        public string DescAr { get; set; }
        public string DescEn { get; set; }
        public bool Hide { get; set; }
        public string code { get; set; }
    }
}
