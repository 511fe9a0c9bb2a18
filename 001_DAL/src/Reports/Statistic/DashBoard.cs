/*
 * Returns one monthly sales figure for a year and month. It covers either operations 3 and 4 or
 * operations 7 and 20, with the second of each pair subtracted. The month is matched against
 * characters 5 and 6 of Transaction_Dates converted to text, so MM must be two digits, such as
 * "03".
 */
using System;
using System.Linq;

namespace DAL.Reports.Statistic
{
    public class DashBoard
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public decimal getCashSales(int yyyy, string MM)
        {
            // Single quotes in MM are doubled because the value sits inside a SQL string literal.
            string sql = string.Format("select issyear,SUBSTRING(convert(char(10),Transaction_Dates),5,2) As Month,sum(IIF(Operation_ID = '4',Transaction_Amount * -1,Transaction_Amount)) As Total" +
                " from TransactionsTable where issyear in ({0}) and Operation_ID in (3,4) and SUBSTRING(convert(char(10),Transaction_Dates),5,2) = '{1}' " +
                " group by issyear,SUBSTRING(convert(char(10),Transaction_Dates),5,2)", yyyy, MM?.Replace("'", "''"));
            var dataTable = helper.executeQuery(sql);
            decimal r = 0;
            // The result is 0 when no row matches or the Total value does not parse.
            if (dataTable?.Rows.Count > 0) decimal.TryParse(dataTable.Rows[0]["Total"].ToString(), out r);
            return r;
        }
        /// <summary>
        /// Works the same way as getCashSales, but subtracts operation 20 from operation 7.
        /// </summary>
        public decimal getCreditSales(int yyyy, string MM)
        {
            string sql = string.Format("select issyear,SUBSTRING(convert(char(10),Transaction_Dates),5,2) As Month,sum(IIF(Operation_ID = '20',Transaction_Amount * -1,Transaction_Amount)) As Total" +
                " from TransactionsTable where issyear in ({0}) and Operation_ID in (7,20) and SUBSTRING(convert(char(10),Transaction_Dates),5,2) = '{1}' " +
                " group by issyear,SUBSTRING(convert(char(10),Transaction_Dates),5,2)", yyyy, MM?.Replace("'", "''"));
            var dataTable = helper.executeQuery(sql);
            decimal r = 0;
            if (dataTable?.Rows.Count > 0) decimal.TryParse(dataTable.Rows[0]["Total"].ToString(), out r);
            return r;
        }
    }
}
