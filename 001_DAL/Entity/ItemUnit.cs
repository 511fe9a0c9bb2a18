using System;

namespace Entity
{
    public class ItemUnit
    {
        public DateTime Dat { get; set; }
        public string En_UnitName { get; set; }
        public int ID { get; set; }
        public string Note { get; set; }
        public bool SmallestUnit { get; set; }
        public string UnitName { get; set; }
    }
}
