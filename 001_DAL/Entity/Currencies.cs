namespace Entity
{
    public class Currencies
    {
        public int CurrInfoID { get; set; }
        public int Currency_ID { get; set; }
        public string Currency_Name { get; set; }
        public string Currency_Name_En { get; set; }
        public string Currency_Note { get; set; }
        public string Currency_Symbol { get; set; }
        public float Ex_Rate { get; set; }
        public string curFont { get; set; }
    }
}
