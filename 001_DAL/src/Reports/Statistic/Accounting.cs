/*
 * Gives year-scoped receivable statistics. These are an aging breakdown read from a view, the
 * accounts with a positive balance, and the credit movements of those same accounts. Each method
 * formats the year into its SQL and runs it through the shared helper field. getAgingReport also
 * turns each view row into an anonymous object holding decimal bucket values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DAL.Reports.Statistic
{
    public class Accounting
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<object> getAgingReport(int ISSYEAR)
        {
            string sql = string.Format("select * from vw_AgingReport where ISSYEAR = {0}", ISSYEAR);
            var dataTable = helper.executeQuery(sql);

            List<object> r = new List<object>();
            foreach (DataRow mRow in dataTable.Rows)
            {
                decimal _0_30, _31_60, _61_90, _op_90, _total; 
                _0_30 = 0; _31_60 = 0; _61_90 = 0; _op_90 = 0; _total = 0; 
                
                // TryParse sets the value to 0 when parsing fails, so a DBNull column (its
                // ToString is empty) gives 0 for that bucket.
                decimal.TryParse(mRow["0_30"].ToString(), out _0_30);
                decimal.TryParse(mRow["31_60"].ToString(), out _31_60);
                decimal.TryParse(mRow["61_90"].ToString(), out _61_90);
                decimal.TryParse(mRow["Over_90"].ToString(), out _op_90);
                decimal.TryParse(mRow["TotalBalance"].ToString(), out _total);
                r.Add(new { Customer = mRow["CustomerName"].ToString(), _0_30 = _0_30, _31_60 = _31_60, _61_90 = _61_90, _over_90 = _op_90, _total = _total });
            }
            return r;
        }
        public DataTable ListCustomerWithBalance(int ISSYEAR)
        {
            // Only accounts with Acc_Desc 2 are included. HAVING keeps those whose credit minus
            // debit in JRACC for the year is above zero. For example, Cr 500 and Db 300 give
            // Balance 200, which is kept; equal sums are dropped.
            string sql = string.Format("select Account_ID,Account_Number,Account_Name,sum(Cr-Db) as Balance from AccountsTable A,JRACC J where A.Account_ID = J.ACCID " +
                    "and Acc_Desc = 2 and issyear = {0} group by Account_ID,Account_Number,Account_Name " +
                    "having sum(Cr-Db) > 0", ISSYEAR);
            return helper.executeQuery(sql);
        }
        public DataTable ListCustomerWithBalanceTransactions(int ISSYEAR)
        {
            // The subquery repeats the account filter of ListCustomerWithBalance, so both methods
            // cover the same accounts. ISSDAT is an eight-digit number turned into a DATE through
            // VARCHAR(8). TDays is the number of days from that date to the server's current date.
            // Only rows with a non-zero CR are returned.
            string sql = string.Format("select ACCID,MOVMNT,CONVERT(DATE, CONVERT(VARCHAR(8), ISSDAT)) As ISSDAT,CR,JRDESC,Customer_ID,DATEDIFF(DAY, CONVERT(DATE, CONVERT(VARCHAR(8), ISSDAT)), GETDATE()) As TDays " +
                    "from JRACC where ISSYEAR = {0} and CR <> 0 and ACCID in (select Account_ID from AccountsTable A,JRACC J where A.Account_ID = J.ACCID " +
                    "and Acc_Desc = 2 and issyear = {0} group by Account_ID having sum(Cr-Db) > 0 ) ", ISSYEAR);
            return helper.executeQuery(sql);
        }
    }
}
