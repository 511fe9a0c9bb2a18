/*
 * Reads and writes the AFS record. Save passes FL and SH to the PAFS procedure and reports success
 * when the helper returns a nonzero value. Load reads only the first row of the AFS table.
 */
using DALHelper;
using Entity;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class AFS
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public bool Save(Entity.AFS afs)
        {
            List<SqlParameter> lstPrm = new List<SqlParameter>();
            lstPrm.Add(new SqlParameter("FL", afs.FL));
            lstPrm.Add(new SqlParameter("SH", afs.SH));
            if (helper.executeProcedure("PAFS", lstPrm) != 0)
                return true;
            else
                return false;
        }

        public Entity.AFS Load()
        {
            DataTable dt = helper.executeQuery("select * from AFS");
            Entity.AFS afs = new Entity.AFS();
            // With no rows, or a null table, Load returns an AFS whose FL and SH keep whatever the
            // Entity.AFS constructor gives them.
            if (dt != null && dt.Rows.Count > 0)
            {
                afs.FL = dt.Rows[0]["FL"].ToString();
                afs.SH = dt.Rows[0]["SH"].ToString();
            }

            return afs;
        }
    }
}
