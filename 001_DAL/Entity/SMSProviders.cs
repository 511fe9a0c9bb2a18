namespace Entity
{
    public class SMSProviders
    {
        public string ProviderClass { get; set; }
        public string ProviderName { get; set; }
        public int id { get; set; }
    }
}
