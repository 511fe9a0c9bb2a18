namespace Entity
{
    public class Certificates
    {
        public string CT { get; set; }
        public string Certificate { get; set; }
        public int CustID { get; set; }
        public string PC_NO { get; set; }
    }
}
