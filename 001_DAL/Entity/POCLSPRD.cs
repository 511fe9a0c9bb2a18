namespace Entity
{
    public class POCLSPRD
    {
        public int ISSDAT { get; set; }
        public int MCNO { get; set; }
        public int Shift { get; set; }
        public int Status { get; set; }
        public int shftDAY { get; set; }
        public int shftYEAR { get; set; }
    }
}
