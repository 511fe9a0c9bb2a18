namespace Entity.Scale
{
    public class Scale
    {
        public int Scale_ID { get; set; }
        public string Scale_Desc { get; set; }
        public string Scale_Path { get; set; }
        public int Scale_Type { get; set; }
    }
}
