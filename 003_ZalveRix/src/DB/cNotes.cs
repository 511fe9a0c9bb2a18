/*
 * Loads the QTransactions rows for one transaction, matched on operation, transaction number,
 * book, year and the company number in MCSetting.Company_NO.
 */
using DBL;
using System.Data;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    internal class cNotes : cDB
    {
        public DataTable GetTransactionInfo(int TransactionNo, int OperationID, int Book_No, int CurYear)
        {
            Connect();
            string str = string.Format("Select * from QTransactions where Operation_ID = {0} and Transaction_No ={1} and Book_ID = {2} and issyear = {3} and Company_No = {4}", OperationID, TransactionNo, Book_No, CurYear, MCSetting.Company_NO);
            cmd = new SqlCommand(str, con);
            adapt = new SqlDataAdapter();
            DataTable dataTable = new DataTable();
            adapt.SelectCommand = cmd;
            try
            {
                try
                {
                    adapt.Fill(dataTable);
                }
                catch (SqlException ex)
                {
                    // The error is logged and swallowed, so the caller still receives the table
                    // rather than an exception.
                    ErrorLog.ErrLog(ex.ToString());
                }
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }
    }
}
