namespace Entity.EMP
{
    public class Nationality
    {
        public int Nationlity_ID { get; set; }
        public string Nationality_Desc { get; set; }
        public string nationality_En_Desc { get; set; }
    }
}
