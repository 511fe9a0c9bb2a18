/*
 * Builds sync summaries from TransactionsTable. Transaction amounts and VAT are summed for each
 * operation and date, only for the operation IDs in the fixed list and from ISSDAT onward. The
 * newest dates come first, and the result stops at 100 groups. Each group becomes an anonymous
 * object that also carries AppID as a Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DALHelper;

namespace DAL
{
   public class RepDBSync
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<object> SyncReport(string AppID, int ISSDAT)
        {
            string sql = string.Format("select top(100) Operation_ID,Transaction_Dates,sum(transaction_Amount) As Amount,sum(VATLIN) as VATLIN from TransactionsTable where operation_id in (1,2,3,4,7,20,5,6) and Transaction_Dates >= {0}  group by Operation_ID,Transaction_Dates order by Transaction_Dates Desc", ISSDAT);

            DataTable dt = helper.executeQuery(sql);
            List<object> lst = new List<object>();

            foreach (DataRow dr in dt.Rows)
            {
                decimal Amount = 0;
                decimal VAT = 0;
                // A NULL sum fails TryParse and is left as 0.
                decimal.TryParse(dr["Amount"].ToString(), out Amount);
                decimal.TryParse(dr["VATLIN"].ToString(), out VAT);
                Guid id ;
                // AppID must not be null. Text that is not a valid Guid leaves id at its default
                // value, and no error is raised.
                Guid.TryParse(AppID.ToString(), out id);
                lst.Add(new { AppID = id, OperID = (int)dr["Operation_ID"], ISSDAT = (int)dr["Transaction_Dates"], Amount = Amount, VAT = VAT });
            }
            return lst;
        }
    }
}
