/*
 * Saves, deletes and lists branches. Save sends BR_ID and BR_NAME to the PBranche procedure,
 * Delete removes a branch by ID, and list maps every row of BranchesTable.
 */
using DALHelper;
using Entity;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class Branche
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public void Save(Entity.Branch branch)
        {
            List<SqlParameter> lstPrm = new List<SqlParameter>();
            lstPrm.Add(new SqlParameter("BR_ID", branch.BR_ID));
            lstPrm.Add(new SqlParameter("BR_NAME", branch.BR_NAME));

            // The procedure result is discarded, so callers cannot tell from this method whether a
            // row was written.
            helper.executeProcedure("PBranche", lstPrm);
        }

        public void Delete(Entity.Branch branch)
        {
            string sSQL = string.Format("delete from BranchesTable where ID = {0}", branch.BR_ID);
            helper.executeCommand(sSQL);
        }

        /// <summary>
        /// Maps the id and Branch_Name columns to BR_ID and BR_NAME. An id that does not parse as
        /// an integer makes int.Parse throw.
        /// </summary>
        private List<Entity.Branch> getList(DataTable dt)
        {
            List<Entity.Branch> lst = new List<Entity.Branch>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lst.Add(new Entity.Branch
                {
                    BR_ID = int.Parse(dt.Rows[i]["id"].ToString()),
                    BR_NAME = dt.Rows[i]["Branch_Name"].ToString()
                });

            }

            return lst;
        }

        public List<Entity.Branch> list()
        {
            return getList(helper.executeQuery("select * from BranchesTable"));

        }

    }
}
