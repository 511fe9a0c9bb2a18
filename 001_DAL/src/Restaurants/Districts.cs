/*
 * Saves, lists and deletes districts with Arabic and English names in DistrictsT. Saving goes
 * through the PDistrict stored procedure.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Restaurants
{
   public class Districts
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public void Save(Entity.Restaurants.Districts Dt)
        {
            List<SqlParameter> pm = new List<SqlParameter>();
            pm.Add(new SqlParameter("District_ID", Dt.District_ID));
            pm.Add(new SqlParameter("District_Name_Ar", Dt.District_Name_Ar));
            pm.Add(new SqlParameter("District_Name_En", Dt.District_Name_En));
            // Whether this inserts or updates is decided inside PDistrict, and the procedure's
            // result is ignored here.
            helper.executeProcedure("PDistrict", pm);
        }


        public List<Entity.Restaurants.Districts> ListDistricts()
        {
            string Q = "select * from DistrictsT";
            DataTable DT = helper.executeQuery(Q);
            List<Entity.Restaurants.Districts> LI = new List<Entity.Restaurants.Districts>();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                Entity.Restaurants.Districts obj = new Entity.Restaurants.Districts();
                // A NULL District_ID reads as an empty string, so int.Parse throws and the whole
                // list fails.
                obj.District_ID = int.Parse(DT.Rows[i]["District_ID"].ToString());
                obj.District_Name_Ar = DT.Rows[i]["District_Name_Ar"].ToString();
                obj.District_Name_En = DT.Rows[i]["District_Name_En"].ToString();
                LI.Add(obj);
            }

            return LI;
        }

        public int Delete(Entity.Restaurants.Districts ds)
        {
            // Only District_ID of the passed entity is used.
            return helper.executeCommand(string.Format("delete from  DistrictsT where District_ID = {0}", ds.District_ID));
        }
    }
}
