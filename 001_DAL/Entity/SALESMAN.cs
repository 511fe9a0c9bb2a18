namespace Entity
{
    public class SALESMAN
    {
        public int SALCODE { get; set; }
        public string SALNAME { get; set; }
    }
}
