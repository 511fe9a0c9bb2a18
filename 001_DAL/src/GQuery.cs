/*
 * Looks up the most recent sale price of an item for a customer or an account, using one scalar
 * query that joins the transaction header and detail tables.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;
using Entity;

namespace DAL
{
    public class GQuery
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public decimal getLastSalesPrice(int CustomerID, int AccountID, string ItemCode, decimal QtyCnt)
        {
            string strSQL = "";
            // A positive CustomerID filters on Customer_ID. Zero or a negative value falls back to
            // Cr_Account_ID with AccountID. The item code is trimmed and its single quotes are
            // doubled before it goes into the SQL text.
            if (CustomerID > 0)
                strSQL = string.Format("select top 1 Item_Price from TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Operation_ID in (3,7,21) and Customer_ID = {0} and Item_Code = '{1}' and Unit_Qty = {2}   order by Transaction_Dates desc", CustomerID, ItemCode.Trim().Replace("'", "''"), QtyCnt);
            else
                strSQL = string.Format("select top 1 Item_Price from TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Operation_ID in (3,7,21) and Cr_Account_ID = {0} and Item_Code = '{1}' and Unit_Qty = {2}  order by Transaction_Dates desc", AccountID, ItemCode.Trim().Replace("'", "''"), QtyCnt);
            object retObj = helper.executeScalar(strSQL);
            decimal retVal=0;
            // No matching row, or text that does not parse, returns 0.
            if (retObj != null && retObj.ToString() != "")
                decimal.TryParse(retObj.ToString(), out retVal);
            return retVal;
        }


    }
}
