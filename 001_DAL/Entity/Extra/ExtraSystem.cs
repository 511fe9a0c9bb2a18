namespace Entity.Extra
{
    public class ExtraSystem
    {
        public bool System_State { get; set; }
        public int System_ID { get; set; }
        public string System_Name { get; set; }
    }
}
