/*
 * Counts the rows in TransactionsTable using the connection from cDB, and returns 0 if the query
 * fails.
 */
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace ZalveRix.Settings
{
    class cSecurity:ZalveRix.DB.cDB
    {
        public int Get_Current_Use()
        {
            Connect();
            string Qur = "Select Count(*) from TransactionsTable";
            cmd = new SqlCommand(Qur, con);
            int result = 0;
            try
            {
                // ExecuteScalar returns the count as an object, so it is parsed from its string
                // form.
                result = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException exp)
            {
                // A SqlException is logged; any other exception is ignored. Either way the result
                // stays 0.
                DBL.ErrorLog.ErrLog(exp.ToString());
            }
            catch { }
            finally
            {
                // Closes the connection whether or not the query succeeded.
                disConnect();
            }
            return result;
        }
    }
}
