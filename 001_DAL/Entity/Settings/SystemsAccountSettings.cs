namespace Entity.Settings
{
    public class SystemsAccountSettings
    {
        public int System_ID { get; set; }
        public int ID { get; set; }
        public string AccDesc { get; set; }
        public int Account_ID { get; set; }
        public int Account_Number { get; set; }
        public string Account_Name { get; set; }
    }
}
