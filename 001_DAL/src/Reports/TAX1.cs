/*
 * Lists the transactions of the chosen operations in a date range with their amount and TAX1AMT,
 * negating both when VATOPR is "-".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace DAL.Reports
{
    public class TAX1
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);

        public List<object> getReport(string MOVMNTs ,int FDate, int TDate)
        {

            List<dynamic> l = new List<dynamic>();

            // The operation list goes through idList before it is placed in the IN clause, and
            // both range ends are inclusive.
            DataTable r = helper.executeQuery(string.Format("select Operation_Ar_Name,Transaction_No,Transaction_Dates,Transaction_Amount,TAX1AMT,VATOPR from TransactionsTable T,OperationsTable O where t.Operation_ID = o.Operation_ID and o.Operation_ID in ({0}) and Transaction_Dates between {1} and {2}", idList(MOVMNTs), FDate, TDate));
            foreach (DataRow dr in r.Rows)
            {
                decimal dr2, tr;
                dr2 = 0;
                tr = 0;

                decimal.TryParse(dr["Transaction_Amount"].ToString(), out dr2);
                decimal.TryParse(dr["TAX1AMT"].ToString(), out tr);

                // With VATOPR "-", amount 200 and tax 10 become -200 and -10.
                if (dr["VATOPR"].ToString() == "-")
                {
                    dr2 = dr2 * -1;
                    tr = tr * -1;
                }


                l.Add(new
                {
                    MOVMNT = dr["Operation_Ar_Name"],
                    ISSDAT =dr["Transaction_Dates"],
                    INVNO = dr["Transaction_No"],
                    Amount = dr2,
                    TAX1AMT = tr
                });
            }

            return l;
        }

        /// <summary>
        /// Keeps only integer tokens, so "26, a,27" gives "26,27". When the input is empty or no
        /// token parses, it returns NULL, and IN (NULL) matches no row, so the report comes back
        /// empty.
        /// </summary>
        private static string idList(string ids)
        {
            if (string.IsNullOrEmpty(ids)) return "NULL";
            List<string> l = new List<string>();
            foreach (string p in ids.Split(','))
            {
                int v;
                if (int.TryParse(p.Trim(), out v)) l.Add(v.ToString());
            }
            return l.Count == 0 ? "NULL" : string.Join(",", l);
        }
    }
}
