namespace Entity.Restaurants
{
    public class WorkerInvoice
    {
        public int ISSYEAR { get; set; }
        public int INVNO { get; set; }
        public int Worker_ID { get; set; }
        public int ID { get; set; }
        public string Worker_Name { get; set; }
        public int ISSDAT { get; set; }
        public int Amount { get; set; }
    }
}
