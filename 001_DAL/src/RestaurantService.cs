/*
 * Reads, saves and deletes service entries in the ResturentServices table. list returns the rows
 * whose system column equals the argument. FSave writes the four entity fields through
 * PResturentServices. Detelte removes an entry by Service_ID and returns what executeCommand
 * reports.
 */
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
   public class RestaurantService
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<Entity.RestaurantService> list(int System)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from ResturentServices where system = {0}",System));
            List<Entity.RestaurantService> lst = new List<Entity.RestaurantService>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.RestaurantService obj = new Entity.RestaurantService();
                // Only Service_ID is parsed, and a NULL there makes int.Parse throw. A NULL in any
                // text column becomes empty text.
                obj.Service_ID = int.Parse(dt.Rows[i]["Service_ID"].ToString());
                obj.Service_Desc_Ar = dt.Rows[i]["Service_Desc_Ar"].ToString();
                obj.Service_Desc_En = dt.Rows[i]["Service_Desc_En"].ToString();
                obj.Service_Icon = dt.Rows[i]["Service_Icon"].ToString();
                lst.Add(obj);
            }
            return lst;
        }

        /// <summary>
        /// Sends only ID, the two descriptions and the icon. The system column that list filters on
        /// is not among these parameters.
        /// </summary>
        public void FSave(Entity.RestaurantService obj)
        {
            List<SqlParameter> prms = new List<SqlParameter>();
            prms.Add(new SqlParameter("@Service_ID", obj.Service_ID));
            prms.Add(new SqlParameter("@Service_Desc_Ar", obj.Service_Desc_Ar));
            prms.Add(new SqlParameter("@Service_Desc_En", obj.Service_Desc_En));
            prms.Add(new SqlParameter("@Service_Icon", obj.Service_Icon));
            helper.executeProcedure("PResturentServices", prms);
        }

        public int Detelte(Entity.RestaurantService obj)
        {
            return helper.executeCommand(string.Format("delete from ResturentServices where Service_ID = {0}",obj.Service_ID));
        }
    }
}
