namespace Entity
{
    public class AFS
    {
        public string FL { get; set; }
        public string SH { get; set; }
    }
}
