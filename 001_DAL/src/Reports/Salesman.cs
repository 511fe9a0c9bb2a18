/*
 * Reports transaction totals for one salesman code over an inclusive date range, either grouped
 * per operation or listed per transaction.
 */
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace DAL.Reports
{
   public class Salesman
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// The per-operation total adds Transaction_Amount, VATLIN and TAX1AMT for every operation
        /// the salesman has in range.
        /// </summary>
        public DataTable getUserReport(int FDATE, int TDATE,int SALMAN)
        {
            string s = string.Format("select t.operation_id,Operation_Ar_Name,sum(Transaction_Amount+VATLIN+TAX1AMT) As Total from TransactionsTable t,OperationsTable o where t.operation_id = o.Operation_ID and  Transaction_Dates between {0} and {1}  and salcode = {2} group by Operation_Ar_Name,t.operation_id", FDATE, TDATE,SALMAN);
            return helper.executeQuery(s);
        }
        /// <summary>
        /// Restricted to one operation, and unlike getUserReport its total leaves out TAX1AMT.
        /// </summary>
        public DataTable getTransactionReport(int MOVMNT, int FDATE, int TDATE, int SALMAN)
        {
            string s = string.Format("select t.operation_id,Operation_Ar_Name,sum(Transaction_Amount+VATLIN) As Total from TransactionsTable t,OperationsTable o where t.operation_id = o.Operation_ID and t.operation_id = {0} and  Transaction_Dates between {1} and {2}  and salcode = {3} group by Operation_Ar_Name,t.operation_id", MOVMNT , FDATE, TDATE, SALMAN);
            return helper.executeQuery(s);
        }
        /// <summary>
        /// Lists individual rows from the QTransactions view, adding a column for amount plus
        /// VATLIN.
        /// </summary>
        public DataTable getTransactionsList(int MOVMNT, int FDATE, int TDATE, int SALMAN)
        {
            string s = string.Format("select Transaction_Dates,Transaction_No,Dt_Ac_Name,Cr_Ac_Name,Transaction_Title,Transaction_Amount,VATLIN,(Transaction_Amount+VATLIN) As Total from QTransactions where Operation_ID = {0} and  Transaction_Dates between {1} and {2}  and salcode = {3}", MOVMNT, FDATE, TDATE, SALMAN);
            return helper.executeQuery(s);
        }      
    }
}
