/*
 * Reads the Extra_Systems table and switches a system's System_State flag on or off by ID.
 */
using DALHelper;
using Entity.Extra;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Extra
{
    public class SystemDAL
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public DataTable List_Extra_System()
        {
            return helper.executeQuery("select * from Extra_Systems");
        }

        /// <summary>
        /// The query keeps only rows whose state is true, so every value in the dictionary is true
        /// and the keys are the active system IDs. A repeated System_ID makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public Dictionary<int,bool> List_Active_System()
        {
            var dtb = helper.executeQuery("select * from Extra_Systems where System_State = 'true'");
            var list = new Dictionary<int, bool>();
            for (int i = 0; i < dtb.Rows.Count; i++)
            {
                int System_ID = int.Parse(dtb.Rows[i]["System_ID"].ToString());
                // bool.Parse ignores case, so a bit cell's "True" text parses.
                bool System_State = bool.Parse(dtb.Rows[i]["System_State"].ToString());
                list.Add(System_ID, System_State);
            }
            return list;
        }

        /// <summary>
        /// Returns true when at least one row changed. An unknown System_ID updates nothing and
        /// gives false.
        /// </summary>
        public bool Update_System_State(ExtraSystem extrasystem)
        {
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter("@System_ID", SqlDbType.Int); param[0].Value = extrasystem.System_ID;
            param[1] = new SqlParameter("@System_State", SqlDbType.Bit); param[1].Value = extrasystem.System_State;
            int op =  helper.executeCommand("update Extra_Systems set System_State = @System_State where System_ID = @System_ID ",param);
            if (op > 0)
                return true;
            else return false;
        }
    }
}
