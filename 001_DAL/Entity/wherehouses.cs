namespace Entity
{
    public class wherehouses
    {
        public string wh_desc { get; set; }
        public int wh_no { get; set; }
    }
}
