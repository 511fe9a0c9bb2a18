using System.Collections.Generic;

namespace DBL
{
    public class Year
    {
        public List<Entity.cYear> ListYear()
        {
            return new DAL.cYear().lstAllYears();
        }
    }
}
