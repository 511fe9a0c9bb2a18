/*
 * Summarises one day's transactions per operation for a fixed set of operation ids, adding amount,
 * VAT and TAX1 into a total for each row.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace DAL.Reports
{
    public class SummaryReports
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);

        public List<object> getDayTransactionsSummary(int ISSDAT)
        {
            DataTable r = helper.executeQuery(string.Format("select  Transaction_Dates as ISSDAT,Operation_Ar_Name As MOVMNT,T.Operation_ID MOVMNTNO,sum(Transaction_Amount) As Amount,sum(VATLIN) As VAT,sum(TAX1AMT) AS TAX1  from TransactionsTable T,OperationsTable O where T.Operation_ID = O.Operation_ID and T.Operation_ID in (1,2,3,4,5,6,7,26,27) and Transaction_Dates = {0}   group by Operation_Ar_Name,Transaction_Dates,T.Operation_ID", ISSDAT));
            List<dynamic> l = new List<dynamic>();
            foreach (DataRow dr in r.Rows)
            {
                decimal d1, d2,d3;
                d1 = 0;
                d2 = 0;
                d3 = 0;
                // A DBNull sum converts to an empty string, fails TryParse and counts as 0 in
                // TotalAmount. The Amount, VAT and TAX1 fields keep the row values unchanged.
                // Amount 100, VAT 15 and TAX1 5 give 120.
                decimal.TryParse(dr["Amount"].ToString(), out d1);
                decimal.TryParse(dr["VAT"].ToString(), out d2);
                decimal.TryParse(dr["TAX1"].ToString(), out d3);

                l.Add(new
                {
                    ISSDAT = dr["ISSDAT"],
                    MOVMNT = dr["MOVMNT"],
                    MOVMNTNO = dr["MOVMNTNO"],
                    Amount = dr["Amount"],
                    VAT = dr["VAT"],
                    TAX1 = dr["TAX1"],
                    TotalAmount = d1 + d2 + d3
                });
            }
            return l;
        }
    }
}
