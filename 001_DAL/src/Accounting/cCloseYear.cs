/*
 * Lists non-main accounts whose finalAccount equals the given value, with their id, number, name
 * and state, ordered by account number, as a raw DataTable.
 */
using DALHelper;
using Entity.Accounting;
using System.Data;
using System.Linq;

namespace DAL.Accounting
{
    public class cCloseYear
    {
        DALHelper.cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public DataTable listAccount(int finalAccount)
        {
            string Sql = $"select account_id,account_number,account_name,account_state from accountstable where finalAccount = {finalAccount} and isMain = 'false' order by Account_Number";
            return helper.executeQuery(Sql);     
        }
    }
}
