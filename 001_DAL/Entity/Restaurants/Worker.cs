namespace Entity.Restaurants
{
    public class Worker
    {
        public int Worker_Type { get; set; }
        public int Worker_ID { get; set; }
        public string Worker_Name_Ar { get; set; }
        public string Worker_Name_En { get; set; }
        public string Worker_Type_Name_En { get; set; }
        public string Worker_Type_Name_Ar { get; set; }
        public bool Worker_Status { get; set; }
    }
}
