namespace Entity.Accounting
{
    public class FinalAccount
    {
        public int ID { get; set; }
        public string TypeName { get; set; }
    }
}
