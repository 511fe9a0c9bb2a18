using System.Collections.Generic;

namespace DBL
{
    public class Year
    {
        public List<Entity.cYear> ListYear()
        {
            return new DAL.cYear().lstAllYears();
        }

        public Entity.cYear getCurrYear()
        {
            return new DAL.cYear().geCurrentYear();
        }

        /// <summary>Stores the SHA-256 of the year's number and range as its security code.</summary>
        public void PutSecurityCode(Entity.cYear yr)
        {
            Security.Hash h = new Security.Hash();
            yr.SecCode = h.ByteArrayToString(h.getSHA256Hash(yr.year + "" + yr.startDate + yr.endDate));
            new DAL.cYear().UpdateSecurity(yr);
        }
    }
}
