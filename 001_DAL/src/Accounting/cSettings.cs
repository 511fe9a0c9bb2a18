/*
 * Reads and writes the basic-account settings. PBasicAccountDesc passes four fields of a settings
 * entity as named parameters to the stored procedure of the same name. The other methods return
 * BasicAccountData or BasicAccountDesc rows as DataTables, with getBasicAccountDesc filtering on
 * BasicAccountID. The helper binds to cSingletone.db when the object is constructed.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace DAL.Accounting
{
    public class cSettings
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        
        public void PBasicAccountDesc(Entity.Accounting.cSettings settings)
        {
            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("@BasicAccountID", settings.BasicAccountID));
            para.Add(new SqlParameter("@AccountID", settings.AccountID));
            para.Add(new SqlParameter("@AccountNumber", settings.AccountNumber));
            para.Add(new SqlParameter("@AccountDesc", settings.AccountDesc));
            helper.executeProcedure("PBasicAccountDesc", para);
        }
        public DataTable listBasicAccountData()
        {
            return helper.executeQuery(string.Format("select * from BasicAccountData"));
        }

        public DataTable getBasicAccountDesc(Entity.Accounting.cSettings settings)
        {
            return helper.executeQuery(string.Format("select * from BasicAccountDesc where BasicAccountID = {0}", settings.BasicAccountID));
        }
        public DataTable lstBasicAccountDesc()
        {
            DataTable c = helper.executeQuery("select * from BasicAccountDesc");
            return c;
        }
    }
}
