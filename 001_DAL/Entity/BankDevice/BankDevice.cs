namespace Entity.BankDevice
{
    public class BankDevice
    {
        public int DeviceId { get; set; }
        public bool DevStatus { get; set; }
        public string DeviceName { get; set; }
        public int AccID { get; set; }
        public int AccNo { get; set; }
        public string AccName { get; set; }
    }
}
