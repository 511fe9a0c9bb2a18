/*
 * Builds the yearly, ranged and single-month figures for financial analysis reports. Sales and
 * purchase totals come from TransactionsTable, where Transaction_Amount is added for some
 * Operation_ID values and subtracted for others. Expenses come from JRACC as credits minus debits
 * over accounts whose number matches one LIKE pattern and not another. Each method groups by year
 * and then by month (characters 5 and 6 of the stored date as text), by each stored date value, or
 * by the year-month prefix. It copies each row into a report entity, and totals that fail to parse
 * are left at 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Reports.Analysis
{
    public class MonthlyFinancial
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<Entity.Reports.MonthlyFinancial> getSalesPurchase(int Year)
        {
            // NetSales adds amounts of operations 3 and 7 and subtracts 4 and 20; NetPurchases
            // adds 1 and 26 and subtracts 2 and 27. Month is characters 5 and 6 of the date as
            // text, so a stored 20240315 gives "03". For example, a 100 under operation 3 and a 30
            // under operation 4 in that month give NetSales 70.
            string sSQL = string.Format("select issyear,SUBSTRING(convert(char(10), Transaction_Dates), 5, 2) As Month,SUM(CASE WHEN t.Operation_ID IN(3, 7) THEN t.Transaction_Amount WHEN t.Operation_ID IN(4, 20) THEN t.Transaction_Amount * -1 ELSE 0 END) AS NetSales, SUM(CASE WHEN t.Operation_ID IN(1, 26) THEN t.Transaction_Amount WHEN t.Operation_ID IN(2, 27) THEN t.Transaction_Amount * -1 ELSE 0 END) AS NetPurchases  FROM TransactionsTable t where ISSYEAR = {0} group by issyear,SUBSTRING(convert(char(10), Transaction_Dates), 5, 2) order by issyear, SUBSTRING(convert(char(10),Transaction_Dates), 5, 2)", Year);
            DataTable dt = helper.executeQuery(sSQL);
            List<Entity.Reports.MonthlyFinancial> lstData = new List<Entity.Reports.MonthlyFinancial>();
            foreach (DataRow dr in dt.Rows)
            {
                decimal NetSales      = 0;
                decimal NetPurchases  = 0;
                // A NULL or unparsable sum leaves NetSales or NetPurchases at 0 through TryParse.
                decimal.TryParse(dr["NetSales"].ToString(), out NetSales);
                decimal.TryParse(dr["NetPurchases"].ToString(), out NetPurchases);
                // issyear is cast directly, so the column must come back as an int, and a NULL
                // there would throw.
                lstData.Add(new Entity.Reports.MonthlyFinancial
                {
                    Month= dr["Month"].ToString(),
                    Year=(int)dr["issyear"],
                    NetSales = NetSales,
                    NetPurchases = NetPurchases
                }) ;
            }
            return lstData;
        }
        /// <summary>
        /// The argument order is PurAcc before ExpAcc, the reverse of ExpenesData.
        /// </summary>
        public List<Entity.Reports.MonthlyFinancial> getExpenses(int Year,string PurAcc,string ExpAcc)
        {
            // Sums Cr - Db per month for accounts whose Account_Number is LIKE ExpAcc but not LIKE
            // PurAcc, so callers supply any wildcards. With credits of 500 and debits of 120 in a
            // month, Total is 380.
            string sSQL = string.Format("select ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),5,2) As Month,sum(Cr - Db) As Total from JRACC where ACCID in (select Account_ID from AccountsTable where Account_Number like @ExpAcc and Account_Number not like @PurAcc) and issyear = {0} group by ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),5,2) order by ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),5,2)", Year);
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            // A null pattern is sent as an empty string, so each parameter is given a value.
            lstSqlPara.Add(new SqlParameter("@ExpAcc", ExpAcc ?? ""));
            lstSqlPara.Add(new SqlParameter("@PurAcc", PurAcc ?? ""));
            // The parameters carry only the two LIKE patterns, because Year is already formatted
            // into the text.
            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            List<Entity.Reports.MonthlyFinancial> lstData = new List<Entity.Reports.MonthlyFinancial>();
            foreach (DataRow dr in dt.Rows)
            {
                
                decimal Expenses = 0;
                decimal.TryParse(dr["Total"].ToString(), out Expenses);
                lstData.Add(new Entity.Reports.MonthlyFinancial
                {
                    Month = dr["Month"].ToString(),
                    Year = (int)dr["issyear"],
                    Expenses = Expenses
                });
            }
            return lstData;
        }
        /// <summary>
        /// Uses the same account filter and Cr - Db total as getExpenses, but splits the total by
        /// account name as Category, so one month yields one row per account name. Its arguments
        /// take ExpAcc first.
        /// </summary>
        public List<Entity.Reports.Expense> ExpenesData(int Year, string ExpAcc, string PurAcc)
        {
            string sSQL = string.Format("select ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),5,2) As Month,a.account_Name as Category,sum(Cr - Db) As Total from JRACC j,AccountsTable a where j.ACCID = a.Account_ID and  ACCID in (select Account_ID from AccountsTable where Account_Number like @ExpAcc and Account_Number not like @PurAcc) and issyear = {0} group by ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),5,2),a.account_Name order by ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),5,2)", Year);
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@ExpAcc", ExpAcc ?? ""));
            lstSqlPara.Add(new SqlParameter("@PurAcc", PurAcc ?? ""));
            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            List<Entity.Reports.Expense> lstData = new List<Entity.Reports.Expense>();
            foreach (DataRow dr in dt.Rows)
            {

                decimal Expenses = 0;
                decimal.TryParse(dr["Total"].ToString(), out Expenses);
                lstData.Add(new Entity.Reports.Expense()
                {
                    Year = (int)dr["ISSYEAR"],
                    Month = dr["Month"].ToString(),
                    Category = dr["Category"].ToString(),
                    Amount = Expenses,
                });
            }
            return lstData;
        }
        #region Month Data
        /// <summary>
        /// Overload for a date range that returns one DailyFinancial per distinct Transaction_Dates
        /// value that has rows. Its ISSDAT holds that value as text.
        /// </summary>
        public List<Entity.Reports.DailyFinancial> getSalesPurchase(int Year, int FDate,int TDate)
        {
            // Uses the same operation sums as the yearly query, limited to FDate through TDate
            // inclusive. FDate and TDate must be in the same numeric form as the column, such as
            // 20240301 and 20240331.
            string sSQL = string.Format("select issyear,Transaction_Dates As ISSDAT,SUM(CASE WHEN t.Operation_ID IN(3, 7) THEN t.Transaction_Amount WHEN t.Operation_ID IN(4, 20) THEN t.Transaction_Amount * -1 ELSE 0 END) AS NetSales, SUM(CASE WHEN t.Operation_ID IN(1, 26) THEN t.Transaction_Amount WHEN t.Operation_ID IN(2, 27) THEN t.Transaction_Amount * -1 ELSE 0 END) AS NetPurchases  FROM TransactionsTable t where ISSYEAR = {0} and Transaction_Dates between {1} and {2} group by issyear,Transaction_Dates order by issyear, Transaction_Dates", Year,FDate,TDate);
            DataTable dt = helper.executeQuery(sSQL);
            List<Entity.Reports.DailyFinancial> lstData = new List<Entity.Reports.DailyFinancial>();
            foreach (DataRow dr in dt.Rows)
            {
                decimal NetSales = 0;
                decimal NetPurchases = 0;
                decimal.TryParse(dr["NetSales"].ToString(), out NetSales);
                decimal.TryParse(dr["NetPurchases"].ToString(), out NetPurchases);
                lstData.Add(new Entity.Reports.DailyFinancial
                {
                    ISSDAT = dr["ISSDAT"].ToString(),
                    Year = (int)dr["issyear"],
                    NetSales = NetSales,
                    NetPurchases = NetPurchases
                });
            }
            return lstData;
        }
        /// <summary>
        /// Takes PurAcc before ExpAcc, as the yearly getExpenses does.
        /// </summary>
        public List<Entity.Reports.DailyFinancial> getExpenses(int Year, string PurAcc, string ExpAcc, int FDate,int TDate)
        {
            // Uses the same account filter as getExpenses, summed per ISSDAT value between FDate
            // and TDate inclusive.
            string sSQL = string.Format("select ISSYEAR,ISSDAT ,sum(Cr - Db) As Total from JRACC where ACCID in (select Account_ID from AccountsTable where Account_Number like @ExpAcc and Account_Number not like @PurAcc) and issyear = {0} and ISSDAT between {1} and {2} group by ISSYEAR,ISSDAT order by ISSYEAR,ISSDAT", Year,FDate,TDate);
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@ExpAcc", ExpAcc ?? ""));
            lstSqlPara.Add(new SqlParameter("@PurAcc", PurAcc ?? ""));
            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            List<Entity.Reports.DailyFinancial> lstData = new List<Entity.Reports.DailyFinancial>();
            foreach (DataRow dr in dt.Rows)
            {

                decimal Expenses = 0;
                decimal.TryParse(dr["Total"].ToString(), out Expenses);
                lstData.Add(new Entity.Reports.DailyFinancial
                {
                    ISSDAT = dr["ISSDAT"].ToString(),
                    Year = (int)dr["issyear"],
                    Expenses = Expenses
                });
            }
            return lstData;
        }
        #endregion
        #region  Day Data
        /// <summary>
        /// Overload keyed by a year-month string instead of a range. Both Year, checked against
        /// ISSYEAR, and YYYYMM, checked against the date prefix, must match.
        /// </summary>
        public List<Entity.Reports.DailyFinancial> getSalesPurchase(int Year, string YYYYMM)
        {
            // Filters and groups on the first six characters of the date text. A YYYYMM such as
            // "202403" therefore yields at most one row, holding that whole month's NetSales and
            // NetPurchases, with the prefix stored in ISSDAT.
            string sSQL = string.Format("select issyear,SUBSTRING(convert(char(10),Transaction_Dates),1,6) As YYYYMM,SUM(CASE WHEN t.Operation_ID IN(3, 7) THEN t.Transaction_Amount WHEN t.Operation_ID IN(4, 20) THEN t.Transaction_Amount * -1 ELSE 0 END) AS NetSales, SUM(CASE WHEN t.Operation_ID IN(1, 26) THEN t.Transaction_Amount WHEN t.Operation_ID IN(2, 27) THEN t.Transaction_Amount * -1 ELSE 0 END) AS NetPurchases  FROM TransactionsTable t where ISSYEAR = {0} and SUBSTRING(convert(char(10),Transaction_Dates),1,6) = @YYYYMM group by issyear,SUBSTRING(convert(char(10),Transaction_Dates),1,6)", Year);
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@YYYYMM", YYYYMM ?? ""));
            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            List<Entity.Reports.DailyFinancial> lstData = new List<Entity.Reports.DailyFinancial>();
            foreach (DataRow dr in dt.Rows)
            {
                decimal NetSales = 0;
                decimal NetPurchases = 0;
                decimal.TryParse(dr["NetSales"].ToString(), out NetSales);
                decimal.TryParse(dr["NetPurchases"].ToString(), out NetPurchases);
                lstData.Add(new Entity.Reports.DailyFinancial
                {
                   ISSDAT = dr["YYYYMM"].ToString(),
                    Year = (int)dr["issyear"],
                    NetSales = NetSales,
                    NetPurchases = NetPurchases
                });
            }
            return lstData;
        }
        public List<Entity.Reports.DailyFinancial> getExpenses(int Year, string PurAcc, string ExpAcc, string YYYYMM)
        {
            // Returns at most one row: the month's Cr - Db total for the matching accounts, keyed
            // by the six-character year-month prefix. The arguments take PurAcc before ExpAcc.
            string sSQL = string.Format("select ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),1,6) As YYYYMM,sum(Cr - Db) As Total from JRACC where ACCID in (select Account_ID from AccountsTable where Account_Number like @ExpAcc and Account_Number not like @PurAcc) and issyear = {0} and SUBSTRING(convert(char(10),ISSDAT),1,6)  = @YYYYMM group by ISSYEAR,SUBSTRING(convert(char(10),ISSDAT),1,6) ", Year);
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();
            lstSqlPara.Add(new SqlParameter("@ExpAcc", ExpAcc ?? ""));
            lstSqlPara.Add(new SqlParameter("@PurAcc", PurAcc ?? ""));
            lstSqlPara.Add(new SqlParameter("@YYYYMM", YYYYMM ?? ""));
            DataTable dt = helper.executeQuery(sSQL, lstSqlPara);
            List<Entity.Reports.DailyFinancial> lstData = new List<Entity.Reports.DailyFinancial>();
            foreach (DataRow dr in dt.Rows)
            {

                decimal Expenses = 0;
                decimal.TryParse(dr["Total"].ToString(), out Expenses);
                lstData.Add(new Entity.Reports.DailyFinancial
                {
                    ISSDAT = dr["YYYYMM"].ToString(),
                    Year = (int)dr["issyear"],
                    Expenses = Expenses
                });
            }
            return lstData;
        }
        #endregion
    }
}
