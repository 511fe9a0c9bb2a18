namespace Entity.BankDevice
{
    public class BankDevice
    {
        public int AccID { get; set; }
        public string AccName { get; set; }
        public int AccNo { get; set; }
        public int DeviceId { get; set; }
        public string DeviceName { get; set; }
        public bool DevStatus { get; set; }
    }
}
