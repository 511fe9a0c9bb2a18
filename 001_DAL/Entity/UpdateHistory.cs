namespace Entity
{
    public class UpdateHistory
    {
        public string DB_No { get; set; }
        public int Upd_ID { get; set; }
        public string Upd_No { get; set; }
    }
}
