/*
 * Builds two item reports for one customer account over a date range. One is a list of item
 * movements, either raw or grouped. The other is an item profit table from a stored procedure,
 * with a totals row appended. Both methods run their SQL through the helper field, which is built
 * from cSingletone.db when the class is instantiated. The integer dates are compared directly with
 * the stored date column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
namespace DAL.Reports.Customers
{
    public class Transactions
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Matches rows where the account is on either side of the transaction, as Dt_Account_ID or
        /// Cr_Account_ID. With WithGrouping false, each detail line comes back with its date and
        /// invoice number. With true, quantities are summed per item, unit and operation, and the
        /// date and invoice columns are dropped.
        /// </summary>
        public DataTable getCustomerPurchase(int AccID,int fdate,int tdate,bool WithGrouping)
        {
            string sql = "";
            if(!WithGrouping)
            sql = string.Format("select issdat,invno,Item_Code,itmname,untname,Item_qty,h.Operation_ID,Operation_Ar_Name,Stock_Affect from TransactionsTable h,TransactionsDetailsTable d " +
                ",OperationsTable o where h.Transaction_ID = d.Transaction_ID and h.Operation_ID = o.Operation_ID and issdat between {0} and {1} " +
                " and (Dt_Account_ID = {2} or h.Cr_Account_ID = {3})", fdate, tdate, AccID, AccID);
            else
                sql = string.Format("select Item_Code,itmname,untname,sum(Item_qty) As Item_qty,h.Operation_ID,Operation_Ar_Name,Stock_Affect from TransactionsTable h,TransactionsDetailsTable d " +
                ",OperationsTable o where h.Transaction_ID = d.Transaction_ID and h.Operation_ID = o.Operation_ID and issdat between {0} and {1} " +
                " and (Dt_Account_ID = {2} or h.Cr_Account_ID = {3}) group by Item_Code,itmname,untname,h.Operation_ID,Operation_Ar_Name,Stock_Affect", fdate, tdate, AccID, AccID);


            return helper.executeQuery(sql);
        }
        public DataTable GetCustomerItemsProfit(int accID, int fromDate, int toDate)
        {
            // Unlike getCustomerPurchase, the values go to the procedure as SqlParameter objects
            // rather than being formatted into the SQL text.
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@AccID", accID));
            paras.Add(new SqlParameter("@FromDate", fromDate));
            paras.Add(new SqlParameter("@ToDate", toDate));
            DataTable dt = helper.executeReportProcedure("sp_RPT_CustomerItemProfit", paras);

            // An empty result is returned without a totals row. Otherwise, each of the four summed
            // columns must hold non-null double values, because Field<double> cannot read anything
            // else.
            if (dt.Rows.Count > 0)
            {
                DataRow total = dt.NewRow();

                total["ITMNAME"] = "الإجمالي";

                // The sums are taken before the totals row is added, so it is not counted in
                // itself. For example, Profit values of 5 and 7 give a totals Profit of 12 in the
                // last row.
                total["Item_qty"] = dt.AsEnumerable().Sum(r => r.Field<double>("Item_qty"));
                total["Sales_Total"] = dt.AsEnumerable().Sum(r => r.Field<double>("Sales_Total"));
                total["Cost_Total"] = dt.AsEnumerable().Sum(r => r.Field<double>("Cost_Total"));
                total["Profit"] = dt.AsEnumerable().Sum(r => r.Field<double>("Profit"));

                dt.Rows.Add(total);
            }
            return dt;
        }
    }
}
