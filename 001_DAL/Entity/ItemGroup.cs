using System;

namespace Entity
{
    public class ItemGroup
    {
        public DateTime Dat { get; set; }
        public int DisiplyOrder { get; set; }
        public string En_ItemGroupName { get; set; }
        public bool GStatus { get; set; }
        public int ID { get; set; }
        public string ItemGroupName { get; set; }
        public bool Mobile_Group { get; set; }
        public string Note { get; set; }
        public int Online_ID { get; set; }
        public byte[] gPic { get; set; }
        public bool isOnline { get; set; }
    }
}
