namespace Entity
{
    public class PostingTB
    {
        public int Account_ID { get; set; }
        public int Account_NO { get; set; }
        public string CR { get; set; }
        public string DB { get; set; }
        public int ID { get; set; }
        public int MOVMNT { get; set; }
        public string Account_Name { get; set; }
    }
}
