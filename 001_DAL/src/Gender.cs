/*
 * Returns a fixed two-entry gender list with IDs 1 and 2 and Arabic descriptions, built fresh on
 * each call without touching the database.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
    public class Gender
    {
        public List<Entity.Gender> getList()
        {
            List<Entity.Gender> lst = new List<Entity.Gender>();
            lst.Add(new Entity.Gender() { 
            GenderID = 1, GenderDesc = "ذكر"
            });

            lst.Add(new Entity.Gender()
            {
                GenderID = 2,
                GenderDesc = "أنثى"
            });

            return lst;
        }

       
    }
}
