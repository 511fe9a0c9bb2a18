/*
 * Saves update-package records through the PUpdateFile procedure and reads back the newest one
 * flagged mandatory from UpdateFilesTable. FSave passes the ID, zip payload, version and flag
 * together with a return-value slot. getLast is a plain query that gives null when no mandatory
 * row exists.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;

namespace DAL
{
    public class UpdateFiles
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public object FSave(Entity.UpdateFiles file)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@ID", file.ID));
            parms.Add(new SqlParameter("@ZipFile", file.ZipFile));
            parms.Add(new SqlParameter("@Ver", file.Ver));
            parms.Add(new SqlParameter("@Mandantory", file.Mandantory));
            // An unnamed parameter with ReturnValue direction lets the procedure's RETURN value
            // come back on this parameter.
            SqlParameter param2 = new SqlParameter();
            param2.Direction = ParameterDirection.ReturnValue;
            parms.Add(param2);
            return helper.executeProcedure("PUpdateFile", parms);
        }

        public Entity.UpdateFiles getLast()
        {
            // The inner MAX(ID) picks the highest ID among rows whose Mandantory is true. ZipFile
            // is not selected, so the returned entity carries only ID, version and flag.
            DataTable dt = helper.executeQuery("select ID,Ver,isnull(Mandantory,0) as Mandantory from UpdateFilesTable where id = (select Max(ID) from UpdateFilesTable where Mandantory= 'true')");
            Entity.UpdateFiles up = null;
            if(dt != null && dt.Rows.Count>0)
            {
                up = new Entity.UpdateFiles();
                up.ID = int.Parse(dt.Rows[0]["ID"].ToString());
                // bool.Parse accepts the "True"/"False" text that a bit value gives from ToString.
                // Text such as "1" would throw.
                up.Mandantory =bool.Parse( dt.Rows[0]["Mandantory"].ToString());
                up.Ver = dt.Rows[0]["Ver"].ToString();
            }
            return up;
        }
    }
}
