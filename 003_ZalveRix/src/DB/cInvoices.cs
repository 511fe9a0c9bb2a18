/*
 * Reads a transaction's header and detail rows into DataTables for the current company year. Each
 * method opens the inherited connection, fills through the shared adapter, logs SqlException, and
 * closes the connection in finally.
 */
using DBL;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalveRix.DB
{
    class cInvoices:cDB
    {
        /// <summary>
        /// Also filters on the company number from MCSetting.Company_NO, so only rows for the
        /// active company are returned. On a logged SqlException the returned table is empty.
        /// </summary>
        public DataTable GetTransactionInfo(int TransactionNo, int OperationID, int Book_No, int CurYear)
        {

            Connect();
            string State = string.Format("Select * from QTransactions where Operation_ID = {0} and Transaction_No ={1} and Book_ID = {2} and issyear = {3} and Company_No = {4}", OperationID, TransactionNo, Book_No, CurYear, MCSetting.Company_NO);

            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {

                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        /// <summary>
        /// Keyed by Transaction_ID, the ID inside the details table, not the printed number used
        /// above. Rows are ordered by INVLN.
        /// </summary>
        public DataTable GetTransactionDetails(int TransactionID)
        {

            Connect();


            string State = "Select * from TransactionsDetailsTable where  Transaction_ID =" + TransactionID.ToString()+ " order by INVLN";
               
            
            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {


                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        /// <summary>
        /// Returns only the ID column of each detail row of the transaction.
        /// </summary>
        public DataTable GetInvoiceDetailsID(int Transaction_ID)
        {

            Connect();
            string State = "Select ID from TransactionsDetailsTable where  Transaction_ID =" + Transaction_ID.ToString();
            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
    }
}
