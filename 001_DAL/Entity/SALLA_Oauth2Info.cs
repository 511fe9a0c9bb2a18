namespace Entity
{
    public class SALLA_Oauth2Info
    {
        public int ID { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
        public string code { get; set; }
        public string redirect_uri { get; set; }
    }
}
