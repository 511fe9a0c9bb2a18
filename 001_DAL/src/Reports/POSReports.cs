/*
 * Builds point-of-sale and account reports. Most run stored procedures through
 * cSQLHelper.executeReportProcedure with SqlParameter lists, and a few write integer values into
 * queries on views. For the cashier summary, BuildCashierSummaryParams turns the optional filters
 * into a full parameter set, the procedure runs, and each returned row is copied into a
 * POSSummary. Unused optional filters are sent as DBNull instead of being left out, so each
 * procedure gets its complete parameter list. Comma-separated operation lists pass through
 * ToIdList before they go into an IN clause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;
using Entity.DTO.Reports;
namespace DAL.Reports
{
    public class POSReports
    {
        /// <summary>
        /// Created per report object from cSingletone.db and used by every method below.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Keeps only the comma-separated tokens that parse as integers. For example, "1, 2,a"
        /// becomes "1,2", and null or empty input gives an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return "";
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                    parts.Add(id.ToString());
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// Daily summary for one fiscal year, shift day and machine number (MCNO), returned as the
        /// procedure's own result table.
        /// </summary>
        public DataTable getSummaryReport(int issyear, int shfitday, string MCNO)
        {
            List<SqlParameter> pr = new List<SqlParameter>();
            pr.Add(new SqlParameter("@ISSYEAR", issyear));
            pr.Add(new SqlParameter("@ShiftDay", shfitday));
            pr.Add(new SqlParameter("@MCNO", MCNO));
            return helper.executeReportProcedure("sp_POS_DailySummary", pr);
        }
        /// <summary>
        /// Takes the same three parameters as the daily summary but calls the group-sales
        /// procedure.
        /// </summary>
        public DataTable getGroupSummaryReport(int issyear, int shfitday, string MCNO)
        {
            List<SqlParameter> pr = new List<SqlParameter>();
            pr.Add(new SqlParameter("@ISSYEAR", issyear));
            pr.Add(new SqlParameter("@ShiftDay", shfitday));
            pr.Add(new SqlParameter("@MCNO", MCNO));
            return helper.executeReportProcedure("sp_POS_GroupSalesSummary", pr);
        }
        /// <summary>
        /// This overload has no machine filter. It reads QPOSGROUPSUMMARY directly and adds up Cr
        /// and Db per operation, item group and shift day.
        /// </summary>
        public DataTable getGroupSummaryReport(int issyear, int shfitday)            
        {
            return helper.executeQuery(string.Format("select operation_id,Operation_Ar_Name,itemgroupname,shiftDAY,sum(Cr) as cr,sum(Db) as DB from QPOSGROUPSUMMARY where issyear = {0} and shiftDAY = {1} group by operation_id,Operation_Ar_Name,itemgroupname,shiftDAY", issyear, shfitday));
        }
        /// <summary>
        /// Returns the account's credit and debit lines for one day, limited to the operations in
        /// the comma list once ToIdList has cleaned it.
        /// </summary>
        public DataTable getAccountTransaction(int ACCNO, string Operations, int DAT)
        {
            string x = string.Format("select Transaction_Title,Operation_Ar_Name,Cr,Db from QAccountTransactions where Account_Number = {0} and Operation_ID in ({1}) and Transaction_Dates = {2}", 
                ACCNO, 
                ToIdList(Operations), 
                DAT);
            return helper.executeQuery(x);
        }
        /// <summary>
        /// Adds up Cr and Db for the account strictly before DAT, which gives the balance brought
        /// forward into the day that getAccountTransaction lists.
        /// </summary>
        public DataTable getOLDBALANCE(int ACCNO, int DAT)
        {
            string x = string.Format("select sum(Cr) as Cr,sum(Db) as Db from QAccountTransactions where Account_Number = {0} and Transaction_Dates < {1}",
                ACCNO,
                DAT);
            return helper.executeQuery(x);
        }

        /// <summary>
        /// Builds the SqlParameter collection for the cashier-summary SP.
        /// Shift and date filters that are not used are sent as NULL.
        /// </summary>
        public List<SqlParameter> BuildCashierSummaryParams(
            char lang,
            int issYear,
            int? shiftDay = null,
            int? fromShiftDay = null,
            int? toShiftDay = null,
            int? fromDate = null,
            int? toDate = null,
            string mcno = null,
            int? shiftNo = null)
        {
            // Filter precedence: shiftDay wins; otherwise a shift-day range is used, but only when
            // both ends are set; otherwise the date range applies. For example, shiftDay 5 with a
            // fromDate sends only @ShiftDay. If only fromShiftDay is set, the date branch runs and
            // both shift-range values become NULL. All five filter parameters are always added.
            var pr = new List<SqlParameter>();
            // The char is sent as a one-character string.
            pr.Add(new SqlParameter("@LANG", (object)lang.ToString()));
            pr.Add(new SqlParameter("@IssYear", issYear));

            // Shift-day OR shift-day-range OR date range — caller decides
            if (shiftDay.HasValue)
            {
                pr.Add(new SqlParameter("@ShiftDay",     shiftDay.Value));
                pr.Add(new SqlParameter("@FromShiftDay", DBNull.Value));
                pr.Add(new SqlParameter("@ToShiftDay",   DBNull.Value));
                pr.Add(new SqlParameter("@FromDate",     DBNull.Value));
                pr.Add(new SqlParameter("@ToDate",       DBNull.Value));
            }
            else if (fromShiftDay.HasValue && toShiftDay.HasValue)
            {
                pr.Add(new SqlParameter("@ShiftDay",     DBNull.Value));
                pr.Add(new SqlParameter("@FromShiftDay", fromShiftDay.Value));
                pr.Add(new SqlParameter("@ToShiftDay",   toShiftDay.Value));
                pr.Add(new SqlParameter("@FromDate",     DBNull.Value));
                pr.Add(new SqlParameter("@ToDate",       DBNull.Value));
            }
            else
            {
                pr.Add(new SqlParameter("@ShiftDay",     DBNull.Value));
                pr.Add(new SqlParameter("@FromShiftDay", DBNull.Value));
                pr.Add(new SqlParameter("@ToShiftDay",   DBNull.Value));
                pr.Add(new SqlParameter("@FromDate",     fromDate.HasValue ? (object)fromDate.Value : DBNull.Value));
                pr.Add(new SqlParameter("@ToDate",       toDate.HasValue   ? (object)toDate.Value   : DBNull.Value));
            }

            // MCNO is optional — null/empty is sent as NULL.
            pr.Add(new SqlParameter("@MCNO", string.IsNullOrWhiteSpace(mcno) ? (object)DBNull.Value : mcno));
            // Like MCNO, an unset shift number is sent as NULL so the parameter is still present.
            pr.Add(new SqlParameter("@ShiftNo", shiftNo.HasValue ? (object)shiftNo.Value : DBNull.Value));

            return pr;
        }

        /// <summary>
        /// Calls sp_POS_CashierSummary and returns the typed list.
        /// </summary>
        public List<POSSummary> getPOS_CashierSummary(
            char lang,
            int issYear,
            int? shiftDay = null,
            int? fromShiftDay = null,
            int? toShiftDay = null,
            int? fromDate = null,
            int? toDate = null,
            string mcno = null,
            int? shiftNo = null)
        {
            var result = new List<POSSummary>();
            // The parameter list comes from the public builder, so callers can inspect or reuse
            // the exact set sent to the procedure.
            var prms = BuildCashierSummaryParams(lang, issYear, shiftDay, fromShiftDay, toShiftDay, fromDate, toDate, mcno, shiftNo);
            DataTable dt = helper.executeReportProcedure("sp_POS_CashierSummary", prms);

            foreach (DataRow x in dt.Rows)
            {
                // Every numeric column must be non-NULL in the result, because Convert.ToInt32 and
                // Convert.ToDecimal throw on DBNull. Operation_ID is copied into MOVMNT.
                result.Add(new POSSummary
                {
                    MOVMNT             = Convert.ToInt32(x["Operation_ID"]),
                    Operation_Name     = Convert.ToString(x["Operation_Name"]),
                    Total              = Convert.ToDecimal(x["Total"]),
                    Discount           = Convert.ToDecimal(x["Discount"]),
                    TAX1AMT            = Convert.ToDecimal(x["TAX1AMT"]),
                    VATLIN             = Convert.ToDecimal(x["VATLIN"]),
                    Net                = Convert.ToDecimal(x["Net"]),
                    Cash_Amount        = Convert.ToDecimal(x["Cash_Amount"]),
                    Card_Amount        = Convert.ToDecimal(x["Card_Amount"]),
                    Transfare_Amount   = Convert.ToDecimal(x["Transfare_Amount"]),
                    BOX_Affect         = Convert.ToString(x["BOX_Affect"])
                });
            }
            return result;
        }

        /// <summary>
        /// Calls sp_POS_SalesSummary with the given grouping and filters.
        /// </summary>
        public DataTable GetPOSSalesSummary(
            int issYear,
            int companyNo,
            char GroupBy,
            bool IncludeVAT,
            char Lang = 'A',
            int? fromDate = null,
            int? toDate = null,
            int? shiftDay = null,
            int? shiftNo = null,
            string mcno = null)
        {
            // Unlike the cashier summary, this method has no filter precedence. Each optional
            // filter is sent as its value or NULL on its own, and the procedure decides how to
            // combine them.
            List<SqlParameter> prms = new List<SqlParameter>();
            prms.Add(new SqlParameter("@IssYear",    issYear));
            prms.Add(new SqlParameter("@CompanyNo",  companyNo));
            // GroupBy and Lang are sent as one-character strings; IncludeVAT is sent as a bool.
            prms.Add(new SqlParameter("@GroupBy",    GroupBy.ToString()));
            prms.Add(new SqlParameter("@IncludeVAT", IncludeVAT));
            prms.Add(new SqlParameter("@Lang",       Lang.ToString()));
            prms.Add(new SqlParameter("@FromDate",   fromDate.HasValue ? (object)fromDate.Value : DBNull.Value));
            prms.Add(new SqlParameter("@ToDate",     toDate.HasValue   ? (object)toDate.Value   : DBNull.Value));
            prms.Add(new SqlParameter("@ShiftDay",   shiftDay.HasValue ? (object)shiftDay.Value : DBNull.Value));
            prms.Add(new SqlParameter("@ShiftNo",    shiftNo.HasValue  ? (object)shiftNo.Value  : DBNull.Value));
            // MCNO is optional — null/empty is sent as NULL.
            prms.Add(new SqlParameter("@MCNO", string.IsNullOrWhiteSpace(mcno) ? (object)DBNull.Value : mcno));

            return helper.executeReportProcedure("sp_POS_SalesSummary", prms);
        }

        /// <summary>
        /// Daily sales breakup by cashier / user.
        /// Filter by @ShiftDay, or by @FromDate/@ToDate range.
        /// </summary>
        public DataTable POS_DailyUserSummary(
            char Lang,
            int issYear,
            string mcno,
            int? shiftDay  = null,
            int? fromDate  = null,
            int? toDate    = null)
        {
            List<SqlParameter> prms = new List<SqlParameter>();
            // Lang is sent as a char object here, while the other methods convert it to a string
            // first.
            prms.Add(new SqlParameter("@Lang",     (object)Lang));
            prms.Add(new SqlParameter("@IssYear",  issYear));
            prms.Add(new SqlParameter("@ShiftDay", shiftDay.HasValue ? (object)shiftDay.Value : DBNull.Value));
            prms.Add(new SqlParameter("@FromDate", fromDate.HasValue ? (object)fromDate.Value : DBNull.Value));
            prms.Add(new SqlParameter("@ToDate",   toDate.HasValue   ? (object)toDate.Value   : DBNull.Value));
            // A blank or whitespace-only machine number is sent as NULL.
            prms.Add(new SqlParameter("@mcno",     string.IsNullOrWhiteSpace(mcno) ? (object)DBNull.Value : mcno));

            return helper.executeReportProcedure("sp_POS_DailyUserSummary", prms);
        }
    }
}
