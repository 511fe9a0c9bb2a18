using System;

namespace Entity.Fitness
{
    public class Members
    {
        public int INVNO { get; set; }
        public int ISSYEAR { get; set; }
        public int ISSDAT { get; set; }
        public int ID { get; set; }
        public string Full_Name { get; set; }
        public string Mobile { get; set; }
        public byte[] Pic { get; set; }
        public string Service { get; set; }
        public string Service_Period_Desc { get; set; }
        public int Service_Period { get; set; }
        public DateTime S_Date { get; set; }
        public DateTime E_Date { get; set; }
        public int Remainding { get; set; }
    }
}
