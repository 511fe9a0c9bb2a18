namespace Entity.Book
{
    public class Book
    {
        public int Operation_ID { get; set; }
        public string book_name { get; set; }
        public int id { get; set; }
    }
}
