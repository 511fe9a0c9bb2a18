namespace Entity
{
    public class RestaurantService
    {
        public string Service_Desc_Ar { get; set; }
        public string Service_Desc_En { get; set; }
        public int Service_ID { get; set; }
        public string Service_Icon { get; set; }
    }
}
