namespace Entity
{
    public class operations
    {
        public string Active_Account { get; set; }
        public string Operation_Ar_Name { get; set; }
        public int Operation_ID { get; set; }
        public string Operation_Name { get; set; }
        public char Operation_Type { get; set; }
        public string Stock_Affect { get; set; }
        public bool VATTRNS { get; set; }
        public bool state { get; set; }
    }
}
