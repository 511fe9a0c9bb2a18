/*
 * Reads and saves account mappings in SystemsAccountSettings. List returns every row for the
 * entity's System_ID. Save sends the row ID and the account's ID, number and name to the
 * PSystemAccountSettings procedure, without System_ID.
 */
using Entity.Settings;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Settings
{
    public class SystemsAccountSettings
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);

        public void Save(Entity.Settings.SystemsAccountSettings sys)
        {
            List<SqlParameter> pm = new List<SqlParameter>();
            pm.Add(new SqlParameter("@ID", sys.ID));
            pm.Add(new SqlParameter("@Account_ID", sys.Account_ID));
            pm.Add(new SqlParameter("@Account_Number", sys.Account_Number));
            pm.Add(new SqlParameter("@Account_Name", sys.Account_Name));
            helper.executeProcedure("PSystemAccountSettings", pm);
        }

        /// <summary>
        /// Only sys.System_ID is read from the argument.
        /// </summary>
        public List<Entity.Settings.SystemsAccountSettings> List(Entity.Settings.SystemsAccountSettings sys)
        {
            string Q = string.Format("select * from SystemsAccountSettings where System_ID = {0}", sys.System_ID);
            DataTable DT = helper.executeQuery(Q);
            List<Entity.Settings.SystemsAccountSettings> LI = new List<Entity.Settings.SystemsAccountSettings>();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                Entity.Settings.SystemsAccountSettings obj = new Entity.Settings.SystemsAccountSettings();
                obj.ID = int.Parse(DT.Rows[i]["ID"].ToString());
                obj.System_ID = int.Parse(DT.Rows[i]["System_ID"].ToString());
                obj.AccDesc = DT.Rows[i]["AccDesc"].ToString();
                // The account fields are optional, and a failure midway keeps what was already
                // set. For example, a valid Account_ID with an empty Account_Number keeps
                // Account_ID, while Account_Number and Account_Name stay at their defaults.
                try
                {
                    obj.Account_ID = int.Parse(DT.Rows[i]["Account_ID"].ToString());
                    obj.Account_Number = int.Parse(DT.Rows[i]["Account_Number"].ToString());
                    obj.Account_Name = DT.Rows[i]["Account_Name"].ToString();
                }
                catch
                {

                }
                LI.Add(obj);
            }

            return LI;
        }
    }
}
