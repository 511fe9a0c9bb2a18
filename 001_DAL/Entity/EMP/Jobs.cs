namespace Entity.EMP
{
    public class Jobs
    {
        public int Job_ID { get; set; }
        public string Job_Desc { get; set; }
        public string Job_Desc_En { get; set; }
    }
}
