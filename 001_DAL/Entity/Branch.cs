namespace Entity
{
    public class Branch
    {
        public int BR_ID { get; set; }
        public string BR_NAME { get; set; }
    }
}
