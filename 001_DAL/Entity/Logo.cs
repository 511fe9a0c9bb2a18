namespace Entity
{
    public class Logo
    {
        public int Id { get; set; }
        public string Logo_Desc { get; set; }
        public byte[] Logo_Files { get; set; }
    }
}
