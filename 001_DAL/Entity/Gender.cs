namespace Entity
{
    public class Gender
    {
        public string GenderDesc { get; set; }
        public int GenderID { get; set; }
    }
}
