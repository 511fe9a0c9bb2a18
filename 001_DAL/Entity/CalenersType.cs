using System.Collections.Generic;

namespace Entity
{
    /// <summary>The calendars a date can be kept in: 'E' Gregorian, 'A' Hijri.</summary>
    public class CalenersType
    {
        public char CalenderID { get; set; }
        public string CalenderName { get; set; }

        public List<CalenersType> lst()
        {
            return new List<CalenersType>
            {
                new CalenersType { CalenderID = 'E', CalenderName = "ميلادي" },
                new CalenersType { CalenderID = 'A', CalenderName = "هجري" }
            };
        }
    }
}
