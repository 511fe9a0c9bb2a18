/*
 * Base for the DB classes. It holds the connection, command and adapter fields that subclasses
 * overwrite on each call. Connect opens a new connection from cUserCookie.db's connection string,
 * and disConnect closes and disposes it.
 */
using sqlt = System.Data.SqlClient;
using ZalveRix;
using System.Data.SqlClient;


namespace ZalveRix.DB
{
    class cDB
    {
        protected sqlt.SqlConnection con;
        protected sqlt.SqlCommand cmd;
        protected sqlt.SqlDataAdapter adapt;
        protected string DB_NAME;

        protected void Connect()
        {
            con = new sqlt.SqlConnection();
            con.ConnectionString = cUserCookie.db.getConnectionString();
            // open connection
            if (con.State == System.Data.ConnectionState.Closed)
            {
                // A failed Open is logged if it is a SqlException and ignored otherwise, leaving
                // con closed.
                try
                {
                    con.Open();
                }
                catch (sqlt.SqlException ex) {
                    DBL.ErrorLog.ErrLog(ex.ToString());
                }
                catch { }
            }

        }
        /// <summary>
        /// Disposes con, so Connect must run again before the next command.
        /// </summary>
        protected void disConnect()
        {
            con.Close();
            con.Dispose();
        }

    }
}
