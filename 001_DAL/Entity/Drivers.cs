namespace Entity
{
    public class Drivers
    {
        public int DriverID { get; set; }
        public string DriverName { get; set; }
        public string Notes { get; set; }
        public string Phone { get; set; }
    }
}
