/*
 * Checks a user name and password against UsersTable through parameters and returns the matching
 * rows, which is an empty table when nothing matches.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    internal class cUsers : cDB
    {
        public DataTable Login(string UserName, string Password)
        {
            Connect();
            string cmdText = "Select * from  UsersTable where UserName = @UName and UserPassword = @UPASS";
            SqlParameter userNameParameter = new SqlParameter("@UName", UserName);
            SqlParameter passwordParameter = new SqlParameter("@UPASS", Password);
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.Add(userNameParameter);
            cmd.Parameters.Add(passwordParameter);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException)
            {
                // Unlike the logged and swallowed errors elsewhere, a SqlException reaches the
                // caller here, after the finally block has run disConnect.
                throw;
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }
    }
}
