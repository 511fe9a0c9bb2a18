namespace Entity
{
    public class PODAY
    {
        public int CLOSED { get; set; }
        public int ISSDAT { get; set; }
        public string MCNO { get; set; }
        public int shftDAY { get; set; }
        public int shftYEAR { get; set; }
    }
}
