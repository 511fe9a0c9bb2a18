namespace Entity
{
    public class CompanySetting
    {
        public int BANKACC { get; set; }
        public int BOXACC { get; set; }
        public int CUSTACC { get; set; }
        public int Company_ID { get; set; }
        public int WHNO { get; set; }
    }
}
