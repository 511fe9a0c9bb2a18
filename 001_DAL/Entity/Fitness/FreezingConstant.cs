namespace Entity.Fitness
{
    public class FreezingConstant
    {
        public int Sub_Period { get; set; }
        public int Sub_Max_Freez { get; set; }
        public int ID { get; set; }
    }
}
