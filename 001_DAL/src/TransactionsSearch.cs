/*
 * Runs the TransactionSearch stored procedure with the given filters and turns each returned row
 * into an anonymous object holding the transaction number, date, account name, title and amount.
 * Callers get these as a List<object>, so they can reach the properties only through data binding,
 * reflection or dynamic.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DALHelper;

namespace DAL
{
    public class TransactionsSearch
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public List<object> Search(int issyear, int MOVMNT, int TrNO, string TrTitle, string Ref, int AccID = 0, char AccType = 'C')
        {
           
            List<object> result = new List<object>();

            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@issyear", issyear));
            parms.Add(new SqlParameter("@MOVMNT", MOVMNT));
            parms.Add(new SqlParameter("@TrNO", TrNO));
            parms.Add(new SqlParameter("@TrTitle", TrTitle));
            parms.Add(new SqlParameter("@Ref", Ref));
            parms.Add(new SqlParameter("@AccID", AccID));
            // AccType is sent as a one-character string, so the default 'C' reaches the procedure
            // as "C".
            parms.Add(new SqlParameter("@AccType", AccType.ToString()));

           DataTable dt = helper.executeTableProcedure("TransactionSearch",parms);
            foreach (DataRow dr in dt.Rows)
            {
                // int.Parse throws if Transaction_NO is DBNull or not an integer. The other fields
                // are trimmed strings, so the amount stays text rather than a number.
                result.Add(new { TrNO = int.Parse(dr["Transaction_NO"].ToString()), TrDate = dr["Transaction_Dates"].ToString().Trim(), AccountName = dr["Account_Name"].ToString().Trim(), TrTitle = dr["Transaction_Title"].ToString().Trim(), TrAmount = dr["Transaction_Amount"].ToString().Trim() });
            }
            return result;
        }
    }
}
