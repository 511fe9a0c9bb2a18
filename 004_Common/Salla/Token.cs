namespace Salla.Entity
{
    public class Token
    {
        public string AccessToken { get; set; }
    }
}
