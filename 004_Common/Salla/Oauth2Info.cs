namespace Salla.Entity
{
    public class Oauth2Info
    {
        public string client_id { get; set; }
        public string client_secret { get; set; }
    }
}
