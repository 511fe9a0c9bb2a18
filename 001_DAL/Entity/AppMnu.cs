namespace Entity
{
    public class AppMnu
    {
        public int AppNo { get; set; }
        public string mnuEnName { get; set; }
        public int mnuID { get; set; }
        public string mnuIcon { get; set; }
        public string mnuName { get; set; }
    }
}
