namespace Entity.Scale
{
    public class ScaleTypes
    {
        public int Type_ID { get; set; }
        public string Type_Name { get; set; }
    }
}
