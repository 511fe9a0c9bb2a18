namespace Entity.EMP
{
    public class Jobs
    {
        public string Job_Desc { get; set; }
        public string Job_Desc_En { get; set; }
        public int Job_ID { get; set; }
    }
}
