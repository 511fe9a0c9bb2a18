namespace Entity
{
    public class GroupsPrinter
    {
        public int Group_ID { get; set; }
        public int ID { get; set; }
        public string ItemGroupName { get; set; }
        public string Printer_Name { get; set; }
    }
}
