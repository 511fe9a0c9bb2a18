using System;

namespace Entity
{
    public class cYear
    {
        public DateTime CurDt { get; set; }
        public string SecCode { get; set; }
        public char accountingType { get; set; }
        public int endDate { get; set; }
        public bool isCurrent { get; set; }
        public int startDate { get; set; }
        public int year { get; set; }
    }
}
