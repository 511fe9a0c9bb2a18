namespace Entity
{
    public class MaxMin
    {
        public int MCNO { get; set; }
        public int MOVMNT { get; set; }
        public int Max { get; set; }
        public int Min { get; set; }
    }
}
