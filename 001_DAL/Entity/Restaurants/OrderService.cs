namespace Entity.Restaurants
{
    public class OrderService
    {
        public int issyear { get; set; }
        public int Section_ID { get; set; }
        public int Seat_ID { get; set; }
        public int Worker_ID { get; set; }
        public int District_ID { get; set; }
        public string Section_Name_Ar { get; set; }
        public string Section_Name_En { get; set; }
        public string Seat_Desc_Ar { get; set; }
        public string Seat_Desc_En { get; set; }
        public string Worker_Name_Ar { get; set; }
        public string Worker_Name_En { get; set; }
        public string District_Name_Ar { get; set; }
        public string District_Name_En { get; set; }
        public int Service_Type { get; set; }
        public string Service_Name_Ar { get; set; }
        public string Service_Name_En { get; set; }
        public string Customer_Address { get; set; }
        public string Customer_Mobile { get; set; }
        public int INVNO { get; set; }
    }
}
