/*
 * Reads item barcodes and stock values. Each method connects, fills a named DataTable from
 * QItemsTable or QINVTABLEAMOUNT through the inherited cmd and adapt, and disconnects in finally.
 * SQL errors are logged through DBL.ErrorLog.ErrLog, and the table is still returned.
 */
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;

namespace ZalveRix.DB
{
    class cInventory : cDB
    {
       CultureInfo Cult;
       GregorianCalendar Gc;

        /// <summary>
        /// Lists every ItemCode of item ITMID with its QtyinUnite, smallest QtyinUnite first.
        /// </summary>
        public DataTable get_Barcodes(int ITMID)
        {
            Connect();
            DataTable dt = new DataTable("itmBarcode");
            string sqltext = string.Format("select ItemCode as barcode,QtyinUnite as untrate from QItemsTable where ID = {0} order by QtyinUnite", ITMID);
            cmd = new System.Data.SqlClient.SqlCommand(sqltext, con);
             adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// TOTAL is QTY * UNTRATE * ITMACST rounded to 2 places, for example 3 * 12 * 0.5 = 18.00.
        /// A null BRCD is sent as an empty string.
        /// </summary>
        public DataTable getInvAmount(int ISSDAT,string BRCD)
        {
            Connect();
            DataTable dt = new DataTable("dtAmount");
            string sqltext = string.Format("select ITMCODE,itmaname,QTY,UNTRATE,round(ITMACST,2) as ITMACST,round(QTY*UNTRATE*ITMACST,2) as TOTAL  from QINVTABLEAMOUNT where issdat = {0} and brcd = @brcd",ISSDAT);
            cmd = new System.Data.SqlClient.SqlCommand(sqltext, con);
            cmd.Parameters.AddWithValue("@brcd", BRCD ?? "");
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
    }
}
