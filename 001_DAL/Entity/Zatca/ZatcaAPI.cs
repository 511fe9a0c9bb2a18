namespace Entity.Zatca
{
    public class ZatcaAPI
    {
        public string API_Desc { get; set; }
        public int API_ID { get; set; }
        public bool IS_Active { get; set; }
    }
}
