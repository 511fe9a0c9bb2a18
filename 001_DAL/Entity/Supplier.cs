namespace Entity
{
    public class Supplier
    {
        public int AccountNO { get; set; }
        public string GLN { get; set; }
        public int ID { get; set; }
        public string SupplierAddress { get; set; }
        public string SupplierMobile { get; set; }
        public string SupplierName { get; set; }
        public string VATNO { get; set; }
    }
}
