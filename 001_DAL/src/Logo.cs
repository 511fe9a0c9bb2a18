/*
 * Saves, deletes and lists rows of LogosTable, each holding its image as a byte array. Saving goes
 * through the PLogos procedure and reads its return value; deleting and listing use plain SQL on
 * the shared helper.
 */
using DALHelper;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Entity;


namespace DAL
{
    public class Logo
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Builds its own helper on cSingletone.db and reads the ReturnValue parameter after
        /// executeProcedure. A null or empty value gives 0; anything else must parse as int.
        /// </summary>
        public int PLogo(Entity.Logo logo)
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.db);
            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("@Id", logo.Id));
            para.Add(new SqlParameter("@Logo_Desc", logo.Logo_Desc));
            para.Add(new SqlParameter("@Logo_Files", logo.Logo_Files));
            SqlParameter sp = new SqlParameter();
            sp.Direction = ParameterDirection.ReturnValue;
            para.Add(sp);
            helper.executeProcedure("PLogos", para);
            if(sp.Value != null && sp.Value.ToString()!="")
                return int.Parse(sp.Value.ToString());
            else
                return 0;
        }
        public int Delete(Entity.Logo logo)
        {
            return helper.executeCommand(string.Format("delete from LogosTable where Id = {0}", logo.Id));
        }

        public List<Entity.Logo> List()
        {
            List<Entity.Logo> li = new List<Entity.Logo>();
            DataTable dt = helper.executeQuery("select * from LogosTable");
            foreach (DataRow row in dt.Rows)
            {
                Entity.Logo lo = new Entity.Logo();
                lo.Id = int.Parse(row["Id"].ToString());
                lo.Logo_Desc = row["Logo_Desc"].ToString();
                // Direct cast, so a NULL Logo_Files throws.
                lo.Logo_Files = (byte[])row["Logo_Files"];
                li.Add(lo);
            }
            return li;
        }

    }
}
