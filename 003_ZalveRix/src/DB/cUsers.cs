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
            SqlParameter sqlParameter1 = new SqlParameter("@UName", (object)UserName);
            SqlParameter sqlParameter2 = new SqlParameter("@UPASS", (object)Password);
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.Add((object)sqlParameter1);
            cmd.Parameters.Add((object)sqlParameter2);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException)
            {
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
