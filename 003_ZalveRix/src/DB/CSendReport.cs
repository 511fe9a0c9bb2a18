/*
 * Records the state of each report date in Sent_Reports, using the inherited Connect, con and cmd
 * members and releasing them through disConnect in the outer finally block. Insert_Current_Date
 * compares the given date with the newest stored Report_Date to choose between an insert, an
 * update or no write, so new rows are only added after the newest stored date.
 */
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    internal class CSendReport : cDB
    {
        public void Insert_Current_Date(int CDate, bool State = false)
        {
            int reportCount = 0;
            int lastReportDate = 0;
            Connect();
            string str = "Select count(*) from Sent_Reports";
            cmd = new SqlCommand(str, con);
            try
            {
                try
                {
                    // The count decides whether Max(Report_Date) is read at all; with an empty
                    // table the insert branch below runs at once.
                    reportCount = int.Parse(cmd.ExecuteScalar().ToString());
                    if (reportCount > 0)
                    {
                        str = "Select Max(Report_Date) from Sent_Reports";
                        cmd = new SqlCommand(str, con);
                        lastReportDate = int.Parse(cmd.ExecuteScalar().ToString());
                        // Example: newest stored date 7 with CDate 9 inserts (9, State); CDate 7
                        // updates that row's State; CDate 5 matches neither branch and nothing is
                        // written.
                        if (lastReportDate < CDate)
                        {
                            str = string.Format("insert into  Sent_Reports (Report_Date,State) values ({0},{1})", (object)CDate, (object)(State ? 1 : 0));
                            cmd = new SqlCommand(str, con);
                            cmd.ExecuteNonQuery();
                        }
                        else if (lastReportDate == CDate)
                        {
                            str = string.Format("update Sent_Reports set State = {1} where Report_Date = {0}", (object)CDate, (object)(State ? 1 : 0));
                            cmd = new SqlCommand(str, con);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        str = string.Format("insert into  Sent_Reports (Report_Date,State) values ({0},{1})", (object)CDate, (object)(State ? 1 : 0));
                        cmd = new SqlCommand(str, con);
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    // Only this ErrorCode leads to a retry with the same arguments; the retry runs
                    // its own Connect and disConnect before this call's finally runs, and any
                    // other SqlException is dropped without logging.
                    if (ex.ErrorCode == -2147217865)
                    {
                        Insert_Current_Date(CDate, State);
                    }
                }
            }
            finally
            {
                disConnect();
            }
        }
    }
}
