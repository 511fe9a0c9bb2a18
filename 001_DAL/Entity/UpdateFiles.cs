namespace Entity
{
    public class UpdateFiles
    {
        public int ID { get; set; }
        public bool Mandantory { get; set; }
        public string Ver { get; set; }
        public byte[] ZipFile { get; set; }
    }
}
