namespace Entity.Restaurants
{
    public class Seats
    {
        public int Section_ID { get; set; }
        public int Seats_ID { get; set; }
        public string Section_Desc_Ar { get; set; }
        public string Section_Desc_En { get; set; }
        public string Seats_Desc_Ar { get; set; }
        public string Seats_Desc_En { get; set; }
    }
}
