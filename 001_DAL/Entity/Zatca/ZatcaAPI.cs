namespace Entity.Zatca
{
    public class ZatcaAPI
    {
        public bool IS_Active { get; set; }
        public int API_ID { get; set; }
        public string API_Desc { get; set; }
    }
}
