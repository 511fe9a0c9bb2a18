namespace Entity.Fitness
{
    public class SubscriptionTransfareLog
    {
        public int D_Member { get; set; }
        public int ID { get; set; }
        public int INVNO { get; set; }
        public int ISSYEAR { get; set; }
        public int MOVMNT { get; set; }
        public int S_Member { get; set; }
        public int User_ID { get; set; }
    }
}
