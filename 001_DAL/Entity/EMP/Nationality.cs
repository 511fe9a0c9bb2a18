namespace Entity.EMP
{
    public class Nationality
    {
        public string Nationality_Desc { get; set; }
        public string nationality_En_Desc { get; set; }
        public int Nationlity_ID { get; set; }
    }
}
