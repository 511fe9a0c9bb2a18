namespace Entity.Settings
{
    public class SystemsAccountSettings
    {
        public string AccDesc { get; set; }
        public int Account_ID { get; set; }
        public string Account_Name { get; set; }
        public int Account_Number { get; set; }
        public int ID { get; set; }
        public int System_ID { get; set; }
    }
}
