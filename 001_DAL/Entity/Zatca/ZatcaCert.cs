namespace Entity.Zatca
{
    public class ZatcaCert
    {
        public int API { get; set; }
        public string CERTIFICATE { get; set; }
        public string SECRET { get; set; }
        public string MCID { get; set; }
        public string CSR { get; set; }
        public string PRIVATEKEY { get; set; }
    }
}
