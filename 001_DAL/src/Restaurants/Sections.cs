/*
 * Manages restaurant sections. Save sends one section to the PRSSections procedure, ListSections
 * reads the whole RSSectionsT table, and Detelte removes one section by ID. getList turns a result
 * table into Sections objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entity.Restaurants;
using DALHelper;
using System.Data.SqlClient;
using cLib;

namespace DAL.Restaurants
{
    public class Sections
    {
        /// <summary>
        /// Each instance builds its own helper over cSingletone.db.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public void Save(Entity.Restaurants.Sections sec) 
        {
            List<SqlParameter> pr = new List<SqlParameter>();
            pr.Add(new SqlParameter("Section_ID",sec.Section_ID));
            pr.Add(new SqlParameter("Section_Name_Ar", sec.Section_Name_Ar));
            pr.Add(new SqlParameter("Section_Name_En", sec.Section_Name_En));
            helper.executeProcedure("PRSSections", pr);
        }

        /// <summary>
        /// Each row becomes one section, and a NULL Section_ID makes int.Parse throw a
        /// FormatException.
        /// </summary>
        List<Entity.Restaurants.Sections> getList(DataTable dt) 
        {
            List<Entity.Restaurants.Sections> liSections = new List<Entity.Restaurants.Sections>();
            for (int i = 0; i < dt.Rows.Count; i++) 
            {
                Entity.Restaurants.Sections sec = new Entity.Restaurants.Sections();
                sec.Section_ID = int.Parse(dt.Rows[i]["Section_ID"].ToString());
                sec.Section_Name_Ar = dt.Rows[i]["Section_Name_Ar"].ToString();
                sec.Section_Name_En = dt.Rows[i]["Section_Name_En"].ToString();
                liSections.Add(sec);
            }
            return liSections;
        }

        public List<Entity.Restaurants.Sections> ListSections() 
        {
            // There is no filter or ordering, so rows come back in the order the table yields
            // them, and an empty table gives an empty list.
            return getList(helper.executeQuery("select * from RSSectionsT"));
        }

        public int Detelte(Entity.Restaurants.Sections section) 
        {
            // Only Section_ID is read from the passed section, and the method returns
            // executeCommand's result.
            return helper.executeCommand(string.Format("delete from RSSectionsT where Section_ID = {0}",section.Section_ID));
        }

    }
}
