/*
 * Runs administrative truncates and deletes on the transaction tables, and lists operations. Each
 * delete removes the matching detail rows first and then the header rows. The detail delete finds
 * its rows through TransactionsTable, so it has to run while those header rows still exist.
 */
using DALHelper;
using Entity.Accounting;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class AdminOperations
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Each name is truncated in its own command, in array order, and an empty array does
        /// nothing.
        /// </summary>
        public void doTruncates(string[] Tables)
        {
            string s = "";
            foreach (string item in Tables)
            {
                s = "truncate table " + item;
                helper.executeCommand(s).ToString();
            }
        }

        /// <summary>
        /// Deletes every transaction of one year, operation and book whose Transaction_Dates lies
        /// in the inclusive range FDATE to TDATE. The returned value is the helper's result for the
        /// header delete only.
        /// </summary>
        public int DeleteOperation(int YEAR, int MOVMNT, int BOOk, int FDATE, int TDATE)
        {
            helper.executeCommand(string.Format("delete from TransactionsDetailsTable where Transaction_ID in (select Transaction_ID from TransactionsTable where issyear = {0} and  Operation_ID = {1} and Book_ID = {2} and  Transaction_Dates between {3} and {4})"
                , YEAR, MOVMNT, BOOk, FDATE, TDATE));

            return helper.executeCommand(string.Format("delete from TransactionsTable where issyear = {0} and  Operation_ID = {1} and Book_ID = {2} and Transaction_Dates between {3} and {4}"
                , YEAR, MOVMNT, BOOk, FDATE, TDATE));
        }

        /// <summary>
        /// Runs the same two-step delete, narrowed to a single Transaction_No instead of a date
        /// range.
        /// </summary>
        public int DeleteOperation(int YEAR, int MOVMNT, int BOOK, int NO)
        {

            helper.executeCommand(string.Format("delete from TransactionsDetailsTable where Transaction_ID in (select Transaction_ID from TransactionsTable where issyear = {0} and  Operation_ID = {1} and Transaction_No  = {2} and Book_ID = {3})"
                 , YEAR, MOVMNT, NO, BOOK));

            return helper.executeCommand(string.Format("delete from TransactionsTable where issyear = {0} and  Operation_ID = {1} and Transaction_No  = {2} and Book_ID = {3}"
                , YEAR, MOVMNT, NO, BOOK));
        }

        public DataTable listOperations()
        {
            return helper.executeQuery("select Operation_ID,Operation_Ar_Name from OperationsTable");
        }
    }
}
