/*
 * Supplies data for account reports: report names, their records, each record's accounts, posted
 * balances and stock values. getPostedAccountBalance sums credits and debits from JRACC up to
 * ToDate within one year. It covers one account number or, when isMain is set, every account whose
 * number starts with the prefix from getMainNumber. The stock methods choose between current
 * quantities and a dated stock table.
 */
using DALHelper;
using Entity;
using System.Data;

namespace DAL
{
    public class cAccountsReports
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public string getReportName(Entity.cAccountsReports report)
        {
            string sSQL = "select ReportName from ReportsTable where ReportID = " + report.ReportID.ToString();
            return helper.executeScalar(sSQL).ToString();
        }

        public DataTable getReportRecords(Entity.cAccountsReports report)
        {
            string sSQL = "select * from ReportsRecords where ReportID = " + report.ReportID.ToString() + " order by RecordOrder";
            return helper.executeQuery(sSQL);
        }

        public DataTable getRecordAccounts(Entity.cAccountsReports report)
        {
            string sSQL = "select * from ReportsRecordAccounts where RecordID = " + report.RecordID.ToString();
            return helper.executeQuery(sSQL);

        }

        public DataTable getPostedAccountBalance(Entity.cAccountsReports report, int Year)
        {
            string sSQL = "";
            // Grouping by issyear under a single-year filter gives at most one row, and no
            // matching entries give an empty table rather than zero sums.
            if (report.isMain)
                sSQL = string.Format("select sum(CR) as Cr,sum(Db) as Db from JRACC J,AccountsTable A where j.accid = a.Account_ID and a.Account_Number  Like '{0}%' and ISSYEAR = {1} and ISSDAT <= {2} group by issyear", getMainNumber(report.AccountNumber), Year, report.ToDate);
            else
                sSQL = string.Format("select sum(CR) as Cr,sum(Db) as Db from JRACC J,AccountsTable A where j.accid = a.Account_ID and a.Account_Number  = {0} and ISSYEAR = {1} and ISSDAT <= {2} group by issyear", report.AccountNumber, Year, report.ToDate);

            return helper.executeQuery(sSQL);

        }

        /// <summary>
        /// Computes the same sums, further limited to entries whose FinalAccount equals the given
        /// value.
        /// </summary>
        public DataTable getPostedAccountBalance(Entity.cAccountsReports report, int Year, int FinalAccount)
        {
            string sSQL = "";
            if (report.isMain)
                sSQL = string.Format("select sum(CR) as Cr,sum(Db) as Db from JRACC J,AccountsTable A where j.accid = a.Account_ID and a.Account_Number  Like '{0}%' and ISSYEAR = {1} and ISSDAT <= {2} and FinalAccount = {3} group by issyear", getMainNumber(report.AccountNumber), Year, report.ToDate, FinalAccount);
            else
                sSQL = string.Format("select sum(CR) as Cr,sum(Db) as Db from JRACC J,AccountsTable A where j.accid = a.Account_ID and a.Account_Number  = {0} and ISSYEAR = {1} and ISSDAT <= {2} and FinalAccount = {3} group by issyear", report.AccountNumber, Year, report.ToDate, FinalAccount);

            return helper.executeQuery(sSQL);

        }

        /// <summary>
        /// Strips trailing zeros to get the prefix. For example, 4100 becomes 41, so the pattern
        /// '41%' matches 41, 4105 and 41200.
        /// </summary>
        private int getMainNumber(int Number)
        {
            char[] chrs = Number.ToString().ToCharArray();
            int n = 0;
            for (int i = chrs.Length - 1; i >= 0; i--)
            {
                if (chrs[i] == '0')
                {
                    n++;
                    continue;
                }
                else
                {
                    break;
                }
            }

            // For the single digit 0 the loop counts one zero, so this length check keeps Remove
            // from leaving an empty string to parse; 0 and 5 are returned as they are.
            if (Number.ToString().Length > 1)
                return int.Parse(Number.ToString().Remove(chrs.Length - n));
            else
                return Number;
        }

        public decimal getCurrStockAmount()
        {
            string sSQL = helper.executeScalar("select sum(Qty * ItemBPrice) As StockAmount from qqty").ToString();
            if (sSQL != "")
                return decimal.Parse(sSQL);
            else
                return decimal.Zero;
        }

        /// <summary>
        /// Uses current quantities from qqty when RepDate is on or after the latest transaction
        /// date of any stock-affecting operation. With a latest date of D, a RepDate of D uses
        /// qqty, while D-1 sums in minus out quantities times BCOST from STITMSTK for that CALDAT
        /// and sets isCalcolate.
        /// </summary>
        public decimal getStockAmount(int RepDate, out bool isCalcolate)
        {
            int CRDATE = 0;
            object sSQL = 0;
            isCalcolate = false;

            object MaxStokDate = helper.executeScalar("select max(Transaction_Dates) from TransactionsTable where operation_id in (select operation_id from OperationsTable where Stock_Affect is not null)");
            // With no stock transactions CRDATE stays 0, so any RepDate of 0 or more takes the
            // current-quantity branch.
            if (MaxStokDate != null && MaxStokDate.ToString() != "")
                CRDATE = int.Parse(MaxStokDate.ToString());

            if (RepDate >= CRDATE)
                sSQL = helper.executeScalar("select sum(Qty * ItemBPrice) As StockAmount from qqty").ToString();
            else
            {
                sSQL = helper.executeScalar(string.Format("SELECT  sum((ISNULL(InQty, 0) - ISNULL(OutQty, 0)) *  isnull(BCOST,0)) FROM STITMSTK where CALDAT = {0}", RepDate));
                isCalcolate = true;
            }

            decimal StockAmount = 0;
            // A value that does not parse leaves StockAmount at 0.
            decimal.TryParse(sSQL.ToString(), out StockAmount);
            return StockAmount;
        }

        /// <summary>
        /// Reads the year's opening stock amount from QFStock, and a null or empty result gives
        /// zero.
        /// </summary>
        public decimal getFirstStockAmount(int ISSYEAR)
        {
            object sSQL = helper.executeScalar(string.Format("select Amount from QFStock where ISSYEAR = {0}", ISSYEAR));
            if (sSQL != null && sSQL.ToString() != "")
                return decimal.Parse(sSQL.ToString());
            else
                return decimal.Zero;
        }
    }
}
