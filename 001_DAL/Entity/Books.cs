namespace Entity
{
    public class Books
    {
        public int Book_ID { get; set; }
        public int Company_NO { get; set; }
        public int Operation_ID { get; set; }
    }
}
