/*
 * Produces monthly net sales totals for one or more years from TransactionsTable, with one Sales
 * entry for each year and month that has rows.
 */
using Entity.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL.Reports.Analysis
{
    public class Sales
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<Entity.Reports.Sales> getSales(string Years)
        {
            List<string> lstYears = new List<string>();
            // Only values that parse as whole numbers after trimming spaces and single quotes
            // reach the IN list, so "'2023', 2024,abc" becomes 2023,2024. If none are left, an
            // empty list is returned and no query runs.
            foreach (string sYear in (Years ?? "").Split(','))
            {
                int iYear;
                if (int.TryParse(sYear.Trim().Trim('\''), out iYear))
                    lstYears.Add(iYear.ToString());
            }
            if (lstYears.Count == 0)
                return new List<Entity.Reports.Sales>();
            // Adds amounts under operations 3 and 7 and subtracts those under 4 and 20. Amounts of
            // 200 under operation 3 and 50 under operation 20 in one month give a Total of 150.
            string sSQL = "select issyear,SUBSTRING(convert(char(10),Transaction_Dates),5,2) As Month,sum(IIF(Operation_ID = '4' or Operation_ID = '20',Transaction_Amount * -1,Transaction_Amount)) As Total from TransactionsTable where issyear in (" + string.Join(",", lstYears) + ") and Operation_ID in (3,7,4,20) group by issyear,SUBSTRING(convert(char(10),Transaction_Dates),5,2) order by ISSYEAR,SUBSTRING(convert(char(10),Transaction_Dates),5,2) ";
            DataTable dt = helper.executeQuery(sSQL);
            List<Entity.Reports.Sales> lstData = new List<Entity.Reports.Sales>();
            foreach(DataRow dr in dt.Rows)
            {
                decimal Total = 0;
                decimal.TryParse(dr["Total"].ToString(),out Total);
                lstData.Add(new Entity.Reports.Sales
                {
                    Month = dr["Month"].ToString(),
                    Year=(int)dr["issyear"],
                    Total=Total
                });
            }
            return lstData;
        }
    }
}
