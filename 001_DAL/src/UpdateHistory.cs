/*
 * Appends rows to UpdateHistory and reads the latest one by highest Upd_ID. getCurrUpdate never
 * returns null. With no rows it returns a placeholder whose ID is 0 and whose numbers are the
 * string "0", so callers can compare against it directly.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;

namespace DAL
{
    public class UpdateHistory
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public void Save(Entity.UpdateHistory obj)
        {
            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@Upd_No", obj.Upd_No);
            parms[1] = new SqlParameter("@DB_No", obj.DB_No);
            helper.executeCommand("insert into UpdateHistory (Upd_No,DB_No) values (@Upd_No,@DB_No)",parms);
        }

        public Entity.UpdateHistory getCurrUpdate()
        {
            // top 1 with a descending Upd_ID takes the most recently numbered row, which is not
            // necessarily the one with the highest Upd_No.
            DataTable dt = helper.executeQuery("select top 1 Upd_ID,Upd_No,DB_No from UpdateHistory order by Upd_ID desc");
            Entity.UpdateHistory updh = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                updh = new Entity.UpdateHistory();
                updh.Upd_ID = int.Parse(dt.Rows[0]["Upd_ID"].ToString());
                updh.Upd_No = dt.Rows[0]["Upd_No"].ToString();
                updh.DB_No = dt.Rows[0]["DB_No"].ToString();
            }else
                updh  = new Entity.UpdateHistory {  Upd_ID = 0, Upd_No="0", DB_No="0"};
            return updh;
        }
    }
}
