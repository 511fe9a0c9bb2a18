namespace Entity
{
    public class Machines
    {
        public string MCNO { get; set; }
        public string MC_Name { get; set; }
        public string PC_NO { get; set; }
        public string PC_ID { get; set; }
    }
}
