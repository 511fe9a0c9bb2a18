/*
 * Runs maintenance checks and repairs against the transaction, item, account and year tables, each
 * method issuing one query or stored-procedure call through a shared cSQLHelper bound to
 * cSingletone.db. Methods come mostly in pairs: a count for a problem, then a list of the affected
 * rows, and a separate method that repairs them. Year filters use the issyear column, while date
 * ranges compare Transaction_Dates as integers shaped yyyymmdd. RunCostMaintenance alone opens its
 * own SqlConnection, because it must read a summary row back from its procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DALHelper;

namespace DAL.FIX
{
    public class GN
    {
        /// <summary>
        /// One helper per instance, bound to the shared database object; every method below goes
        /// through it except RunCostMaintenance.
        /// </summary>
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Doubles single quotes so text can sit inside a '...' SQL literal, e.g. O'Neil becomes
        /// O''Neil; null stays null, and string.Format renders it as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per transaction header in the integer date range. The amount and
        /// quantity are rebuilt from the detail lines: two lines of 2 items × 6 units at 1.5 give
        /// Transaction_Amount 36 and Qty 24. Grouping also by the header's stored
        /// Transaction_Amount keeps the rows per header.
        /// </summary>
        public DataTable getINVDISC(int FDATE, int TDATE)
        {
            return this.helper.executeQuery(string.Format("select Transaction_Dates,h.Transaction_ID,h.operation_id,h.Transaction_No,sum(Item_qty * Unit_qty * Item_Price) as Transaction_Amount,DISCTYPE,Transaction_Discount,SUM(Item_qty * Unit_Qty) As Qty from TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and Transaction_Dates between {0} and {1}  group by h.operation_id,h.Transaction_No,DISCTYPE,Transaction_Discount,Transaction_Dates,Transaction_Amount,h.Transaction_ID", FDATE, TDATE));
        }

        /// <summary>
        /// Writes the same Item_Discount onto every detail line of the transaction, not just one
        /// line.
        /// </summary>
        public void Fix(int Transaction_ID, decimal DISC)
        {
            this.helper.executeCommand(string.Format("update TransactionsDetailsTable set Item_Discount = {0} where Transaction_ID = {1}", DISC, Transaction_ID));
        }

        /// <summary>
        /// Counts rows in QInvTotalCheck for the year whose Diff is at least the threshold; a null
        /// or empty scalar gives 0.
        /// </summary>
        public int getInvHDDTDiffCount(decimal DiffAmount, int year)
        {
            object obj = this.helper.executeScalar(string.Format("select Count(*) from QInvTotalCheck where issyear =  {0} and  Diff >= {1}", year, DiffAmount));
            if (obj != null && obj.ToString() != "")
                return int.Parse(obj.ToString());
            return 0;
        }

        public int getInvHDDTDiff(decimal DiffAmount)
        {
            object obj = this.helper.executeScalar(string.Format("select * from QInvTotalCheck where Diff >= {0}", (object)DiffAmount));
            if (obj != null && obj.ToString() != "")
                return int.Parse(obj.ToString());
            return 0;
        }

        /// <summary>
        /// Lists the rows that getInvHDDTDiffCount counts, using the same year and threshold
        /// filter.
        /// </summary>
        public DataTable ListInvHDDTDiff(decimal DiffAmount, int YEAR)
        {
            return this.helper.executeQuery(string.Format("select * from QInvTotalCheck where issyear = {0} and  Diff >= {1}", YEAR, DiffAmount));
        }

        /// <summary>
        /// Counts distinct detail item codes that have no matching ItemCode in ItemsTable; returns
        /// 0 when the scalar is null or empty.
        /// </summary>
        public int getItemCodeErr()
        {
            object obj = this.helper.executeScalar("select count(distinct Item_Code)  from TransactionsDetailsTable where Item_Code not in (select ItemCode from ItemsTable)");
            if (obj != null && obj.ToString() != "")
                return int.Parse(obj.ToString());
            return 0;
        }

        /// <summary>
        /// Lists the Item_ID and Item_Code pairs behind getItemCodeErr. These pairs are the inputs
        /// that getItemCode and Replace_Coded take.
        /// </summary>
        public DataTable ListItemCodeErr()
        {
            return this.helper.executeQuery("select distinct Item_ID,Item_Code  from TransactionsDetailsTable where Item_Code not in (select ItemCode from ItemsTable)");
        }

        /// <summary>
        /// Counts the year's unposted transactions, ignoring those with an amount of zero or less;
        /// getNotPosted lists the same rows.
        /// </summary>
        public int getNotPostedCount(int YEAR)
        {
            object obj = this.helper.executeScalar(string.Format("select Count(*) from TransactionsTable where issyear = {0} and IsPosted = 0 and Transaction_Amount > 0", YEAR));
            if (obj != null && obj.ToString() != "")
                return int.Parse(obj.ToString());
            return 0;
        }

        /// <summary>
        /// Counts operation 13 transactions in the year that carry a debit or credit account;
        /// getQutationError lists them and FixQutations clears them.
        /// </summary>
        public int getQutationErrorCount(int YEAR)
        {
            object obj = this.helper.executeScalar(string.Format("select Count(*) from TransactionsTable where issyear = {0} and Operation_ID = 13 and (Dt_Account_ID > 0 or Cr_Account_ID > 0)", YEAR));
            if (obj != null && obj.ToString() != "")
                return int.Parse(obj.ToString());
            return 0;
        }

        public DataTable getNotPosted(int YEAR)
        {
            return this.helper.executeQuery(string.Format("select Operation_ID,Transaction_No,Book_ID,Transaction_Dates,issyear from TransactionsTable where issyear = {0} and  IsPosted = 0 and Transaction_Amount > 0", YEAR));
        }

        /// <summary>
        /// Returns the ItemsTable code for the ID, or an empty string when there is no row or the
        /// value is empty.
        /// </summary>
        public string getItemCode(int ID)
        {
            object obj = this.helper.executeScalar(string.Format("select ItemCode from ItemsTable where  ID = {0}", ID));
            if (obj != null && obj.ToString() != "")
                return obj.ToString();
            return "";
        }

        /// <summary>
        /// Renames one code only on detail lines whose Item_ID also matches, so other items that
        /// share the old code are left alone.
        /// </summary>
        public void Replace_Coded(int ID, string Old, string New)
        {
            this.helper.executeCommand(string.Format("update TransactionsDetailsTable set Item_Code = '{0}' where Item_Code= '{1}' and Item_ID = {2}", SqlText(New), SqlText(Old), ID));
        }

        public DataTable getQutationError(int YEAR)
        {
            return this.helper.executeQuery(string.Format("select Operation_ID,Transaction_No,Book_ID,Transaction_Dates,issyear from TransactionsTable where issyear = {0} and  Operation_ID = 13 and (Dt_Account_ID > 0 or Cr_Account_ID > 0)", YEAR));
        }

        /// <summary>
        /// The delete runs first and removes every BooksAccountsTable row for operation 13 across
        /// all years. Only the update that follows is limited to the given year.
        /// </summary>
        public void FixQutations(int Year)
        {
            this.helper.executeCommand("delete  from BooksAccountsTable where Operation_ID = 13");
            this.helper.executeCommand(string.Format("update TransactionsTable set Dt_Account_ID = 0,Cr_Account_ID = 0 where issyear = {0} and Operation_ID = 13 and (Dt_Account_ID > 0 or Cr_Account_ID > 0)", Year));
        }

        /// <summary>
        /// Builds the year's bounds as yyyymmdd integers: 2023 becomes 20230101 and 20231231.
        /// </summary>
        public void Fix001(int Year)
        {
            int FDate = int.Parse(string.Format("{0}0101", Year));
            int TDate = int.Parse(string.Format("{0}1231", Year));
            this.helper.executeProcedureLong("FIX001", new List<SqlParameter>()
      {
          new SqlParameter("@FDate", FDate),
          new SqlParameter("@TDate", TDate)
      });
        }

        public void Fix002()
        {
            this.helper.executeProcedureLong("FIX002", new List<SqlParameter>());
        }

        public void Fix003()
        {
            this.helper.executeProcedureLong("FIX003", new List<SqlParameter>());
        }

        public void Fix004()
        {
            this.helper.executeProcedureLong("FIX004", new List<SqlParameter>());
        }

        public void Fix005()
        {
            this.helper.executeProcedureLong("FIX005", new List<SqlParameter>());
        }

        /// <summary>
        /// Sets isMain to 'false' only where both isMain and levelid are null.
        /// </summary>
        public void Fix006()
        {
            this.helper.executeCommand("update AccountsTable set isMain = 'false' where isMain is null and levelid is null");
        }

        public void Fix007()
        {
            // Keeps only the GNYEAR rows whose year equals the first four characters of some
            // Transaction_Dates. A date stored as 20230415 keeps year 2023.
            this.helper.executeCommand("delete from GNYEAR where year not in (select distinct substring(convert(char,Transaction_Dates),1,4) from TransactionsTable )");
        }
        /// <summary>
        /// Holds the single summary row that Fix007_RunYear returns; RunCostMaintenance fills it.
        /// </summary>
        public class CostMaintenanceResult
        {
            public int Year { get; set; }
            public int TotalItems { get; set; }
            public int ProcessedItems { get; set; }
            public int FailedItems { get; set; }
            public bool OnlyZeroCost { get; set; }
            public bool IncludeTransferCost { get; set; }
        }

        /// <summary>
        /// Resets credit and debit account references that point to no AccountsTable row to 0, one
        /// column per statement.
        /// </summary>
        public void Fix008()
        {
            this.helper.executeCommand("update BooksAccountsTable set Cr_ID = 0 where Cr_ID not in (select Account_ID from AccountsTable)");
            this.helper.executeCommand("update BooksAccountsTable set Db_ID = 0 where Db_ID not in (select Account_ID from AccountsTable)");
        }

        /// <summary>
        /// Fix009 through Fix012 call procedures numbered differently from the method names
        /// (FIX006, FIX007, fix008, fix009).
        /// </summary>
        public void Fix009()
        {
            this.helper.executeProcedureLong("FIX006", new List<SqlParameter>());
        }

        public void Fix010()
        {
            this.helper.executeProcedureLong("FIX007", new List<SqlParameter>());
        }

        public void Fix011()
        {
            this.helper.executeProcedureLong("fix008", new List<SqlParameter>());
        }

        public void Fix012()
        {
            this.helper.executeProcedureLong("fix009", new List<SqlParameter>());
        }

        public void Fix013(int ISSYEAR, int MOVMNT)
        {
            this.helper.executeProcedureLong("fix010", new List<SqlParameter>()
      {
          new SqlParameter("@ISSYEAR", ISSYEAR),
          new SqlParameter("@MOVMNT", MOVMNT)
      });
        }

        public void Fix014(int ISSYEAR)
        {
            this.helper.executeProcedureLong("fix011", new List<SqlParameter>()
      {
          new SqlParameter("@ISSYEAR", ISSYEAR)
      });
        }

        /// <summary>
        /// Runs the same procedure with the same parameter as Recalcoate_Discount.
        /// </summary>
        public void Fix015(int ISSYEAR)
        {
            this.helper.executeProcedureLong("FixDiscount02", new List<SqlParameter>()
      {
          new SqlParameter("@ISSYEAR", ISSYEAR)
      });
        }

        /// <summary>
        /// Uses executeProcedure rather than executeProcedureLong, unlike the other procedure calls
        /// here.
        /// </summary>
        public void SetInvValue()
        {
            this.helper.executeProcedure("Init_values", new List<SqlParameter>());
        }
        /// <summary>
        /// Returns anonymous objects, one per transaction of operations 3, 4, 5 or 7 in the date
        /// range, with newest IDs first. Callers can read the fields only through reflection,
        /// dynamic or data binding.
        /// </summary>
        public List<object> ListDayShift(int FDate, int TDate)
        {
            DataTable dataTable = this.helper.executeQuery(string.Format("select Transaction_ID,Operation_Ar_Name,Transaction_no,Transaction_Dates,Curr_DT,shiftday from TransactionsTable T,OperationsTable O where T.Operation_ID = O.Operation_ID and Transaction_Dates between {0} and {1} and O.Operation_ID in (3,4,5,7) order by Transaction_ID desc", FDate, TDate));
            List<object> objectList = new List<object>();
            foreach (DataRow row in dataTable.Rows)
                objectList.Add(new { Transaction_ID = row["Transaction_ID"], Operation_Ar_Name = row["Operation_Ar_Name"], Transaction_no = row["Transaction_no"], Transaction_Dates = row["Transaction_Dates"], Curr_DT = row["Curr_DT"], shiftday = row["shiftday"] });
            return objectList;
        }

        /// <summary>
        /// Returns whatever count the helper's executeCommand reports for the update.
        /// </summary>
        public int FillShiftDay(int TrID, int ShftDay)
        {
            return this.helper.executeCommand(string.Format("update TransactionsTable set  shiftDAY = {0} where Transaction_ID = {1}", (object)ShftDay, (object)TrID));
        }

        public void RecalcolateItemBPrice(int Options)
        {
            List<SqlParameter> parameters = new List<SqlParameter>()
      {
          new SqlParameter("@Option", Options)
      };
            this.helper.executeProcedureLong("ReCalItemCost", parameters);
        }

        public void Fix_Doublicate_Invoice_Line(int ISSYEAR)
        {
            this.helper.executeProcedureLong("Fix_Doublicate_Invoice_Line", new List<SqlParameter>()
      {
          new SqlParameter("@ISSYEAR", ISSYEAR)
      });
        }

        public void Recalcoate_Total_Field(int ISSYEAR)
        {
            this.helper.executeProcedureLong("FixTransactionTotals", new List<SqlParameter>()
      {
          new SqlParameter("@ISSYEAR", ISSYEAR)
      });
        }

        public void Recalcoate_Discount(int ISSYEAR)
        {
            this.helper.executeProcedureLong("FixDiscount02", new List<SqlParameter>()
      {
          new SqlParameter("@ISSYEAR", ISSYEAR)
      });
        }

        public void EInvoiceArchive(int Year)
        {
            this.helper.executeProcedureLong("sp_Archive_EInvoice_ByYear", new List<SqlParameter>()
      {
          new SqlParameter("@Year", (object) Year)
      });
        }

        /// <summary>
        /// Passes SQL NULL for both the item and the date parameters.
        /// </summary>
        public void RecalculateInventory()
        {
            this.helper.executeProcedureLong("CalculateInventory", new List<SqlParameter>()
      {
          new SqlParameter("@ITMID", (object) DBNull.Value),
          new SqlParameter("@CALDAT", (object) DBNull.Value)
      });
        }

        public void FixSecYear()
        {
            this.helper.executeQuery("select * from GNYEAR where SecCode is null");
        }

        /// <summary>
        /// Returns null when the procedure yields no row. Otherwise the first row is mapped, and a
        /// DBNull in any column makes Convert throw.
        /// </summary>
        public GN.CostMaintenanceResult RunCostMaintenance(int year, bool onlyZeroCost, bool includeTransferCost)
        {
            GN.CostMaintenanceResult result = null;

            try
            {
                using (SqlConnection conn = new SqlConnection(cSingletone.db.getConnectionString()))
                using (SqlCommand cmd = new SqlCommand("Fix007_RunYear", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the command wait without limit.
                    cmd.CommandTimeout = 0;

                    cmd.Parameters.Add("@Year", SqlDbType.Int).Value = year;
                    cmd.Parameters.Add("@OnlyZeroCost", SqlDbType.Bit).Value = onlyZeroCost;
                    cmd.Parameters.Add("@IncludeTransferCost", SqlDbType.Bit).Value = includeTransferCost;

                    conn.Open();

                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        if (rd.Read())
                        {
                            result = new GN.CostMaintenanceResult
                            {
                                Year = Convert.ToInt32(rd["Year"]),
                                TotalItems = Convert.ToInt32(rd["TotalItems"]),
                                ProcessedItems = Convert.ToInt32(rd["ProcessedItems"]),
                                FailedItems = Convert.ToInt32(rd["FailedItems"]),
                                OnlyZeroCost = Convert.ToBoolean(rd["OnlyZeroCost"]),
                                IncludeTransferCost = Convert.ToBoolean(rd["IncludeTransferCost"])
                            };
                        }
                    }
                }

                return result;
            }
            catch
            {
                throw;
            }
        }
    }
}
