/*
 * Reads inventory-count data for reports and returns each result as a DataTable. The data comes
 * from QINVTABLE and from TransactionsDetailsTable rows whose Operation_ID is 98. Integer issdat
 * bounds and years are formatted straight into the SQL text. Barcode and location strings travel
 * as SqlParameter values through the private ExecuteQuery, while queries without a string input go
 * through the shared helper. The methods keep no state between calls, so they can be used in any
 * order.
 */
using DALHelper;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Inventory
{
    public class InvReport
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public InvReport()
        {

        }
        /// <summary>
        /// Opens its own connection from the same connection string the helper uses.
        /// SqlDataAdapter.Fill opens and closes that connection itself, so no explicit Open is
        /// needed. A query matching nothing returns an empty table that still carries the result
        /// columns.
        /// </summary>
        private DataTable ExecuteQuery(string sqlcmd, params SqlParameter[] parms)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(cSingletone.db.getConnectionString()))
            using (SqlCommand cmd = new SqlCommand(sqlcmd, conn))
            {
                // With no parameters passed, parms is an empty array and nothing is added.
                cmd.Parameters.AddRange(parms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }
        public DataTable FindInvItem(int FDate, int TDate, string Barcode)
        {
            // BETWEEN includes both ends, so FDate 5 and TDate 7 match issdat 5, 6 and 7. Barcode
            // is trimmed before binding, and a null Barcode throws before any query runs.
            string sqlcmd = string.Format("select ID,BARCODE,ItemDescription,LOCATION,UTIME,SN,QTY,issdat from QINVTABLE where BARCODE = @Barcode and issdat between {0} and {1}",
                                           FDate, TDate);
            return ExecuteQuery(sqlcmd, new SqlParameter("@Barcode", Barcode.Trim()));
        }
        public DataTable getManulaInvReport(int ISSYEAR, int FDate, int TDate)
        {

            // Grouping by code, name, cost and EXPIRED means one barcode counted at two costs
            // yields two rows, each with its own summed quantity.
            string sqlcmd = string.Format("Select Item_Code as BARCODE,ITMNAME as ItemDescription,Sum(Item_qty) As Qty,Item_Cost as ItemBPrice,EXPIRED from TransactionsDetailsTable where " +
                "ISSYEAR = {0} and  Operation_ID = 98 and  ISSDAT between {1} and {2}  group by Item_Code,ITMNAME,Item_Cost,EXPIRED", ISSYEAR, FDate, TDate);
            return helper.executeQuery(sqlcmd);
        }
        public DataTable getInvReport(int FDate, int TDate)
        {
            // QTY is converted to int before Sum, so quantities are totalled as whole numbers per
            // barcode, description, price and EXPIRED group.
            string sqlcmd = string.Format("Select BARCODE,ItemDescription,Sum(convert(int,QTY)) As Qty,ItemBPrice,EXPIRED from QINVTABLE " +
                "where issdat between {0} and {1}  group by BARCODE,ItemDescription,ItemBPrice,EXPIRED", FDate, TDate);
            return helper.executeQuery(sqlcmd);
        }
        public DataTable getInvReport(int FDate, int TDate, string Location)
        {
            // Same grouping as the overload above, narrowed to one location; the location is
            // trimmed, and a null Location throws on Trim.
            string sqlcmd = string.Format("Select BARCODE,ItemDescription,Sum(convert(int,QTY)) As Qty,ItemBPrice,EXPIRED from QINVTABLE " +
                "where issdat between {0} and {1} and location = @Location  group by BARCODE,ItemDescription,ItemBPrice,EXPIRED", FDate, TDate);
            return ExecuteQuery(sqlcmd, new SqlParameter("@Location", Location.Trim()));
        }
        public DataTable getItemInvDet(string barcode, int fdate, int tdate)
        {
            string sqlcmd = string.Format("select barcode,ItemDescription,full_name,qty,location,sn,utime from QINVTABLE where  issdat between {0} and {1} and barcode = @Barcode", fdate, tdate);
            return ExecuteQuery(sqlcmd, new SqlParameter("@Barcode", barcode.Trim()));
        }
        public DataTable getItemManulaInvDet(string barcode, int issyear, int fdate, int tdate)
        {
            string sqlcmd = string.Format("Select INVNO,INVLN,Item_Code as BARCODE,ITMNAME as ItemDescription,Item_qty from TransactionsDetailsTable where " +
                " ISSYEAR = {0} and  Operation_ID = 98 and  ISSDAT between {1} and {2} and Item_Code = @Barcode", issyear, fdate, tdate);
            // Unlike the other barcode lookups, a null barcode is replaced by an empty string
            // instead of throwing on Trim, and the value is not trimmed.
            return ExecuteQuery(sqlcmd, new SqlParameter("@Barcode", barcode ?? ""));
        }
        public DataTable getUsersReport(int issdat)
        {
            // count(sn) counts only rows whose sn is not null, giving one total per full_name for
            // a single issdat.
            string sqlcmd = string.Format("select full_name,count(sn) as ITMS from Qinvtable where issdat = {0} group by full_name", issdat);
            return helper.executeQuery(sqlcmd);
        }

        public DataTable FindItemInInvenory(int ISSDAT, int WH_NO, int ITMID)
        {
            // Matches one exact issdat, warehouse and item rather than a range.
            string sqlcmd = string.Format("select operation_id,invno,invln,item_id,item_code,itmname,untname,unit_qty,item_qty,wh_no,wh_desc from TransactionsDetailsTable where issdat = {0} and Operation_ID = 98 and wh_no = {1} and item_id = {2}", ISSDAT, WH_NO, ITMID);
            return helper.executeQuery(sqlcmd);
        }
    }
}
