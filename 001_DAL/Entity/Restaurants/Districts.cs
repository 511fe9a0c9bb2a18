namespace Entity.Restaurants
{
    public class Districts
    {
        public int District_ID { get; set; }
        public string District_Name_Ar { get; set; }
        public string District_Name_En { get; set; }
    }
}
