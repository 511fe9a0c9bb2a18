namespace Entity.Restaurants
{
    public class Sections
    {
        public int Section_ID { get; set; }
        public string Section_Name_Ar { get; set; }
        public string Section_Name_En { get; set; }
    }
}
