/*
 * Builds accounting report data from the transactions, accounts, operations and users tables
 * through one cSQLHelper per instance, bound to cSingletone.db. Most methods format their filters
 * into SQL text and run it with executeQuery. They then either return the DataTable as is, or walk
 * its rows to parse amounts, flip signs for outgoing operations and project each row into an
 * anonymous object or a DaySummaryTrans. Integer date arguments are handled as digit strings:
 * several methods take the year from the first four digits and, in shift-day mode, compare only
 * the last four digits against shiftDAY. Id-list arguments go through SafeIdList before they are
 * placed in an IN clause.
 */
using DALHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Reports
{
    public class TransactionsReport
    {
        /// <summary>
        /// Created along with each report instance; every query in the class runs through this one
        /// helper.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Turns a comma-separated id string into the text of an IN list, keeping only entries that
        /// parse as long after trimming, e.g. " 3, x,5 " becomes "3,5". Null or empty input yields
        /// the literal NULL, so "in (NULL)" matches no rows.
        /// </summary>
        private static string SafeIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids)) return "NULL";
            return string.Join(",", ids.Split(',').Select(s => s.Trim()).Where(s => { long v; return long.TryParse(s, out v); }));
        }

        /// <summary>
        /// The two halves of the union list each transaction once per side. The debit account's row
        /// carries the amount under Db, and the credit account's row carries it under Cr. The
        /// discount is repeated on both rows. Date bounds are inclusive.
        /// </summary>
        public DataTable getReport(int OPERATION, int FDATE, int TDATE)
        {
            string QUERY = string.Format("select transaction_Dates,Transaction_No,a.account_Name,t.Transaction_Amount As Db,0 as Cr,Transaction_Discount As Discount from TransactionsTable t,AccountsTable a where t.dt_account_id = a.Account_ID and t.operation_id = {0} and  transaction_Dates between {1} and {2} union all select transaction_Dates, Transaction_No, a.account_Name,0 As Db, t.Transaction_Amount as Cr,Transaction_Discount As Discount from TransactionsTable t,AccountsTable a where t.cr_account_id = a.Account_ID and t.operation_id = {3} and transaction_Dates between {4} and {5}",
                OPERATION, FDATE, TDATE, OPERATION, FDATE, TDATE);

            return helper.executeQuery(QUERY);
        }
        /// <summary>
        /// Same two-sided union as getReport, but grouped by account name, so an account with both
        /// debit and credit movements in the range produces two rows: one with Cr 0 and one with Db
        /// 0.
        /// </summary>
        public DataTable getSummaryReport(int OPERATION, int FDATE, int TDATE)
        {
            string QUERY = string.Format("select a.account_Name,sum(t.Transaction_Amount) As Db,sum(0) as Cr,sum(Transaction_Discount) As Discount from TransactionsTable t,AccountsTable a where t.dt_account_id = a.Account_ID and t.operation_id = {0} and transaction_Dates between {1} and {2} group by a.account_Name union all select a.account_Name,sum(0) As Db, sum(t.Transaction_Amount) as Cr,sum(Transaction_Discount) As Discount from TransactionsTable t,AccountsTable a where t.cr_account_id = a.Account_ID and t.operation_id = {3} and transaction_Dates between {4} and {5} group by a.account_Name",
                                        OPERATION, FDATE, TDATE, OPERATION, FDATE, TDATE);

            return helper.executeQuery(QUERY);
        }
        /// <summary>
        /// Matches a single date exactly and totals Cr and Db per account and operation name, taken
        /// from the QAccountTransactions view.
        /// </summary>
        public DataTable getDailyNote(int ISSDAT)
        {
            string quer = string.Format("select sum(Cr) As Cr,sum(Db) as Db,Q.Account_Number,Account_Name,Operation_Ar_Name As Notes from QAccountTransactions Q,AccountsTable A where Q.Account_Number = A.Account_Number and Transaction_Dates = {0} group by Q.Account_Number,Account_Name,Operation_Ar_Name", ISSDAT);

            return helper.executeQuery(quer);
        }
        /// <summary>
        /// Narrows getDailyNote to one account number. The grouping key joins the operation name
        /// and the transaction title with a space, so each distinct title gets its own row.
        /// </summary>
        public DataTable getDalyAccountNote(int ISSDAT, int AccountNO)
        {
            string quer = string.Format("select sum(Cr) As Cr,sum(Db) as Db,Q.Account_Number,Account_Name,Operation_Ar_Name + ' ' + Transaction_Title As Notes from QAccountTransactions Q,AccountsTable A where Q.Account_Number = A.Account_Number and Transaction_Dates = {0} and A.Account_Number = {1} group by Q.Account_Number,Account_Name,Operation_Ar_Name + ' ' + Transaction_Title ", ISSDAT, AccountNO);

            return helper.executeQuery(quer);
        }
        /// <summary>
        /// Sums Cr and Db for the account strictly before ISSDAT. SystemType 'A' also restricts to
        /// issyear = YEAR; any other character ignores the year. Being an aggregate without GROUP
        /// BY, it returns one row even when nothing matches, with NULL sums in that case.
        /// </summary>
        public DataTable getAccountBalance(int Account, int ISSDAT, int YEAR, char SystemType)
        {
            string QUERY = "";                       

            if (SystemType == 'A')
                QUERY = string.Format("select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport where issyear = {0} and Transaction_Dates < {1} and Account_Number = {2}", YEAR, ISSDAT, Account);
            else
                QUERY = string.Format("select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport where Transaction_Dates < {0} and Account_Number = {1}", ISSDAT, Account);
                
            return helper.executeQuery(QUERY);
        }

        public List<object> getCustomerTransaction(int Cust_ID,int FDATE,int TDATE)
        {
            // Excludes operation 13 and filters by customer and an inclusive date range.
            string QUERY = string.Format("select t.operation_id,Operation_Ar_Name,Transaction_No,Transaction_Dates,Transaction_Amount,TAX1AMT,VATLIN,BOX_Affect,Customer_ID from TransactionsTable T,OperationsTable O where t.Operation_ID = o.Operation_ID and o.Operation_ID <> 13 and Transaction_Dates between {0} and {1} and Customer_ID = {2}",FDATE,TDATE,Cust_ID);

            DataTable dt = helper.executeQuery(QUERY);

            List<object> rows = new List<object>();
            foreach (DataRow dr in dt.Rows) {
                // TryParse leaves a value at 0 when a column is NULL or not numeric, since
                // DBNull.ToString() gives an empty string.
                decimal amount = 0, VAT = 0, sales_Tax = 0, total = 0;
                decimal.TryParse(dr["Transaction_Amount"].ToString(), out amount);
                decimal.TryParse(dr["VATLIN"].ToString(), out VAT);
                decimal.TryParse(dr["TAX1AMT"].ToString() , out sales_Tax);
                // The net is computed before any sign change, e.g. amount 100, VAT 15 and tax 0
                // give 115.
                total = amount + VAT + sales_Tax;
                char BOX = '+';
                // char.TryParse succeeds only on a one-character string; on failure it sets BOX to
                // '\0', so such rows keep a positive sign.
                char.TryParse(dr["BOX_Affect"].ToString(), out BOX);
                // A '-' box effect negates all four figures, turning 100/15/0/115 into
                // -100/-15/0/-115.
                if (BOX == '-') {
                    amount = amount * -1;
                    VAT = VAT * -1;
                    sales_Tax = sales_Tax * -1;
                    total = total * -1;
                }
                rows.Add(new { opertion = dr["Operation_Ar_Name"], INVNO = dr["Transaction_No"], ISSDAT = dr["Transaction_Dates"], TOTAL = amount, TAX1AMT = sales_Tax, VATLIN = VAT, NET = total });
            }
            return rows;
        }

        /// <summary>
        /// Totals amount, TAX1AMT and VATLIN per user and operation for the given operation ids.
        /// UserID 0 means all users.
        /// </summary>
        public List<object> getUsersTransactions(string Operations, bool ShiftDay, int UserID, int FDATE, int TDATE)
        {
            List<object> rows = new List<object>();
            // FDATE must have at least eight digits or Substring throws; with 12345678 the year
            // becomes 1234. The year is taken before shift-day mode rewrites FDATE.
            int year = int.Parse(FDATE.ToString().Substring(0, 4));

            string COLDATE = "Transaction_Dates";
            if (ShiftDay) {
                COLDATE = "shiftDAY";
                // In shift-day mode the filter compares the shiftDAY column against the last four
                // digits only, e.g. 12345678 becomes 5678.
                FDATE = int.Parse(FDATE.ToString().Substring(4, 4));
                TDATE = int.Parse(TDATE.ToString().Substring(4, 4));
            }
            string sql = "";
            if (UserID != 0)
                sql = string.Format("select Full_Name,Operation_Ar_Name,Operation_Type,sum(Transaction_Amount) as Total,Sum(TAX1AMT) as TAX1AMT, Sum(VATLIN) As VATLIN from TransactionsTable t,OperationsTable O ,UsersTable u where t.Operation_ID =o.Operation_ID and t.user_id = u.ID and t.issyear = {0} and   t.operation_id in ({1}) and User_ID = {2} and {3} between {4}  and {5} group by Operation_Ar_Name,Operation_Type,Full_Name order by Full_Name", year,SafeIdList(Operations),UserID,COLDATE, FDATE, TDATE);
            else
                sql = string.Format("select Full_Name,Operation_Ar_Name,Operation_Type,sum(Transaction_Amount) as Total,Sum(TAX1AMT) as TAX1AMT,Sum(VATLIN) As VATLIN from TransactionsTable t,OperationsTable O ,UsersTable u where t.Operation_ID =o.Operation_ID and t.user_id = u.ID and t.issyear = {0} and t.operation_id in ({1})  and {2} between {3}  and {4} group by Operation_Ar_Name,Operation_Type,Full_Name order by Full_Name", year ,SafeIdList(Operations),COLDATE, FDATE, TDATE);
            
            DataTable dt = helper.executeQuery(sql);
            foreach (DataRow dr in dt.Rows) {
                decimal amount = 0, VAT = 0, sales_Tax = 0, total = 0;
                decimal.TryParse(dr["Total"].ToString(), out amount);
                decimal.TryParse(dr["VATLIN"].ToString(), out VAT);
                decimal.TryParse(dr["TAX1AMT"].ToString(), out sales_Tax);
                // Operations typed "-" are reported as negatives; other types keep their stored
                // sign.
                if (dr["Operation_Type"].ToString() == "-") {
                    amount = amount * -1;
                    VAT = VAT * -1;
                    if (sales_Tax != 0)
                        sales_Tax = sales_Tax * -1;
                }
                // The total is summed after the sign change. For example, a "-" row with 200, VAT
                // 30 and tax 0 gives -200, -30 and a total of -230.
                total = amount + VAT + sales_Tax;
                rows.Add(new {User_Name = dr["Full_Name"], Operation_Name = dr["Operation_Ar_Name"], BoxAmount = amount,  sales_Tax = sales_Tax, VAT = VAT , Total = total });
            }
            return rows;
        }

        public List<object> getUsersTransactions(string Operations, int UserID, DateTime FDATE, DateTime TDATE) {
            List<object> rows = new List<object>();

            string COLDATE = "Curr_DT";
            List<SqlParameter> ls = new List<SqlParameter>();
            ls.Add(new SqlParameter("@FDATE",FDATE));
            ls.Add(new SqlParameter("@TDATE",TDATE));
            string sql = "";
            if (UserID != 0)
                sql = string.Format("select Full_Name,Operation_Ar_Name,Operation_Type,sum(Transaction_Amount) as Total,Sum(TAX1AMT) as TAX1AMT, Sum(VATLIN) As VATLIN from TransactionsTable t,OperationsTable O ,UsersTable u where t.Operation_ID =o.Operation_ID and t.user_id = u.ID and  t.operation_id in ({0}) and User_ID = {1} and {2} between @FDATE  and @TDATE group by Operation_Ar_Name,Operation_Type,Full_Name order by Full_Name", SafeIdList(Operations), UserID, COLDATE);
            else
                sql = "select Full_Name,Operation_Ar_Name,Operation_Type,sum(Transaction_Amount) as Total,Sum(TAX1AMT) as TAX1AMT,Sum(VATLIN) As VATLIN from TransactionsTable t,OperationsTable O ,UsersTable u where t.Operation_ID =o.Operation_ID and t.user_id = u.ID and  t.operation_id in (" + SafeIdList(Operations) + ")  and " + COLDATE + " between @FDATE  and @TDATE group by Operation_Ar_Name,Operation_Type,Full_Name order by Full_Name";


            // This executeQuery overload receives the parameter list that binds @FDATE and @TDATE
            // in the SQL.
            DataTable dt = helper.executeQuery(sql,ls);
            foreach (DataRow dr in dt.Rows)
            {
                decimal amount = 0, VAT = 0, sales_Tax = 0, total = 0;
                decimal.TryParse(dr["Total"].ToString(), out amount);
                decimal.TryParse(dr["VATLIN"].ToString(), out VAT);
                decimal.TryParse(dr["TAX1AMT"].ToString(), out sales_Tax);
                if (dr["Operation_Type"].ToString() == "-")
                {
                    amount = amount * -1;
                    VAT = VAT * -1;
                    sales_Tax = sales_Tax * -1;
                }
                total = amount + VAT + sales_Tax;
                rows.Add(new { User_Name = dr["Full_Name"], Operation_Name = dr["Operation_Ar_Name"], BoxAmount = amount, sales_Tax = sales_Tax, VAT = VAT, Total = total });
            }
            
            return rows;
        }
        /// <summary>
        /// Totals one day for the given operation ids, by user and operation, matching the date
        /// column by equality and the year from the first four digits of FDATE.
        /// </summary>
        public List<object> getDayTransactions(string Operations, bool ShiftDay, int FDATE)
        {
            int year = int.Parse(FDATE.ToString().Substring(0, 4));
            List<object> rows = new List<object>();

            string COLDATE = "Transaction_Dates";
            if (ShiftDay) {
                COLDATE = "shiftDAY";                
                FDATE = int.Parse(FDATE.ToString().Substring(4, 4));                
            }
            string sql = "";
            // Here the tax sum is aliased TAX1, which is why the row loop reads dr["TAX1"] and not
            // TAX1AMT.
            sql = string.Format("select Full_Name,Operation_Ar_Name,Operation_Type,sum(Transaction_Amount) as Total,Sum(TAX1AMT) AS TAX1,Sum(VATLIN) As VATLIN from TransactionsTable t,OperationsTable O ,UsersTable u where t.Operation_ID =o.Operation_ID and t.user_id = u.ID and  t.operation_id in ({0})  and {1} = {2} and issyear = {3} group by Operation_Ar_Name,Operation_Type,Full_Name order by Full_Name", SafeIdList(Operations), COLDATE, FDATE, year);
                

            DataTable dt = helper.executeQuery(sql);
            foreach (DataRow dr in dt.Rows) {
                decimal amount = 0, VAT = 0, SellsTax = 0, total = 0;
                decimal.TryParse(dr["Total"].ToString(), out amount);
                decimal.TryParse(dr["TAX1"].ToString(), out SellsTax);
                decimal.TryParse(dr["VATLIN"].ToString(), out VAT);
                // A "-" operation type negates the amount and both taxes before they are added
                // into the total.
                if (dr["Operation_Type"].ToString() == "-") {
                    amount = amount * -1;
                    VAT = VAT * -1;
                    SellsTax = SellsTax * -1;
                }
                total = amount + VAT + SellsTax;
                rows.Add(new { User_Name = dr["Full_Name"], Operation_Name = dr["Operation_Ar_Name"], BoxAmount = amount, sales_Tax = SellsTax, VAT = VAT, Total = total });
            }
            return rows;
        }
        /// <summary>
        /// Summarises movements through one box account, matched on either the debit or the credit
        /// side, per operation, and appends a final running-total row.
        /// </summary>
        public List<object> getTransactionsSummary(int BoxAccountID ,string Operations , bool ShiftDay, int FDATE, int TDate)
        {
            List<object> rows = new List<object>();

            int year = int.Parse(FDATE.ToString().Substring(0, 4));

            string COLDATE = "Transaction_Dates";
            if (ShiftDay) {
                COLDATE = "shiftDAY";
                FDATE = int.Parse(FDATE.ToString().Substring(4, 4));                
                TDate = int.Parse(TDate.ToString().Substring(4, 4));
            }
            string sql = "";
            sql = string.Format("select o.Operation_ID,Operation_Ar_Name,BOX_Affect,sum(Transaction_Amount) as Total,Sum(TAX1AMT) as TAX1AMT,Sum(VATLIN) As VATLIN from TransactionsTable t,OperationsTable O  where t.Operation_ID =o.Operation_ID and ( Dt_Account_ID = {0} or Cr_Account_ID = {1}) and  t.operation_id in ({2})  and {3} between {4} and {5} and issyear = {6} group by o.Operation_ID,Operation_Ar_Name,BOX_Affect", BoxAccountID, BoxAccountID, SafeIdList(Operations), COLDATE, FDATE, TDate,year);
                

            DataTable dt = helper.executeQuery(sql);
            decimal BoxTotal = 0;
            foreach (DataRow dr in dt.Rows) {
                decimal amount = 0, VAT = 0, TAX1 = 0;
                decimal.TryParse(dr["Total"].ToString(), out amount);
                decimal.TryParse(dr["VATLIN"].ToString(), out VAT);
                decimal.TryParse(dr["TAX1AMT"].ToString(), out TAX1);
                int ID = 0;
                int.TryParse(dr["Operation_ID"].ToString(), out ID);
                // Operation ids 1 and 2 have their BOX_Affect overwritten in the in-memory row, to
                // "-" and "+", whatever the table holds; the database row is not touched.
                if (ID == 1) dr["BOX_Affect"] = "-";
                else if (ID == 2) dr["BOX_Affect"] = "+";
                // For "-" or "+" the reported amount includes VAT and TAX1 with that sign. Any
                // other value leaves amount as the raw Total without taxes and keeps it out of
                // BoxTotal.
                if (dr["BOX_Affect"].ToString() == "-")               {
                    amount = (amount + VAT + TAX1) * -1;
                } else if (dr["BOX_Affect"].ToString() == "+")
                    amount = amount + VAT + TAX1;
                if(dr["BOX_Affect"].ToString() == "-" || dr["BOX_Affect"].ToString() == "+")
                {
                    // For example, a "+" row of 100 with VAT 15 and a "-" row of 50 give 115 and
                    // -50, so BoxTotal is 65.
                    BoxTotal += amount;
                }
                rows.Add(new { OpertionName = dr["Operation_Ar_Name"].ToString(), OperationAmount = amount});
            }
            // Appended after all operation rows, so the box total is always the last element, even
            // when the query returns nothing (BoxTotal 0).
            rows.Add(new { OpertionName = "== الصندوق==", OperationAmount = BoxTotal });
            return rows;
        }

        #region NEW day summary report
        /// <summary>
        /// Totals posted transactions of a fixed set of operation ids per operation for one
        /// company. Each amount includes VATLIN and TAX1AMT, and the year comes from the first four
        /// digits of FDate.
        /// </summary>
        public List<object> getDailySummaryReport(int CompanyNO,bool ShiftDay, int FDate , int TDate)
        {
            string COLDATE = "Transaction_Dates";
            int year = int.Parse(FDate.ToString().Substring(0, 4));
            if (ShiftDay)
            {
                COLDATE = "shiftDAY";
                FDate = int.Parse(FDate.ToString().Substring(4, 4));
                TDate = int.Parse(TDate.ToString().Substring(4, 4));
            }
            List<object> rows = new List<object>();
            string sql = string.Format("select t.Operation_ID as MOVMNT,Operation_Ar_Name As MOVMNTDSC,sum(Transaction_Amount+VATLIN+TAX1AMT) As Amount from TransactionsTable t,OperationsTable o where t.Operation_ID = o.Operation_ID and  t.Operation_ID in (3,4,7,5,6,31,32,33,34) and {0} between {1} and {2}  and Company_No = {3} and issyear = {4} and IsPosted = 1 group by Operation_Ar_Name,t.Operation_ID order by t.Operation_ID", COLDATE, FDate, TDate,CompanyNO,year);
            DataTable dt = helper.executeQuery(sql);
            decimal amount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // TryParse resets amount to 0 on failure, so a value from the previous row is
                // never carried over even though the variable is shared.
                decimal.TryParse(dr["Amount"].ToString(), out amount);
                rows.Add(new { MOVMNT = dr["MOVMNT"], MOVMNTDSC = dr["MOVMNTDSC"].ToString(), Amount = amount });
            }
            return rows;
        }
        /// <summary>
        /// Lists the individual sales or purchase transactions selected by the cash, credit and
        /// return flags, with returns shown as negatives.
        /// </summary>
        public List<object> getDailyTransactionReport(int Operation, int FDate, int TDate, bool CASH, bool CREDIT, bool Return)
        {
            List<int> CashMov = new List<int>();
            List<int> CashReturn = new List<int>();

            if (Operation == 1) // SELL
            {
                if (CASH)
                {
                    CashMov.Add(26); // P.S Cash
                    if (Return) CashReturn.Add(27); // R.P.S Cash
                }
                if (CREDIT)
                {
                    CashMov.Add(1); // P.S Credit
                    if (Return) CashReturn.Add(2); // R.P.S Credit
                }
            }
            else if (Operation == 2) // Purchase
            {
                if (CASH)
                {
                    CashMov.Add(3); // P.P Cash
                    if (Return) CashReturn.Add(4); // R.P.P Cash
                }
                if (CREDIT)
                {
                    CashMov.Add(7); // P.P Credit
                    if (Return) CashReturn.Add(20); // R.P.P Credit
                }
            }

            string strOPERATION = "";
            string strOPERATIONREtuen = "";
            foreach (int OPERATION in CashMov) strOPERATION += OPERATION.ToString() + ",";
            foreach (int OPERATION in CashReturn) strOPERATIONREtuen += OPERATION.ToString() + ",";

            // Any Operation other than 1 or 2, or both CASH and CREDIT false, leaves CashMov
            // empty, so an empty list is returned without querying. Otherwise the trailing comma
            // is dropped, e.g. "26,1," becomes "26,1".
            if (CashMov.Count > 0) strOPERATION = strOPERATION.Remove(strOPERATION.Length - 1, 1);
            else return new List<object>();
            if (CashReturn.Count > 0) strOPERATIONREtuen = strOPERATIONREtuen.Remove(strOPERATIONREtuen.Length - 1, 1);

            // Normal movements join the debit account, use yorref as the reference and are tagged
            // '+'.
            string QUERY = string.Format("select Operation_Ar_Name,Account_Name,Transaction_No,Transaction_Dates,yorref as Ref,Transaction_Title,Transaction_Total,VATLIN,TAX1AMT,'+' As Operation,transaction_discount,DISCTYPE from TransactionsTable T, AccountsTable A,OperationsTable O where T.Operation_ID = O.Operation_ID and t.DT_Account_ID = A.Account_ID and T.Operation_ID in ({0}) and  Transaction_Dates between {1} and {2}", strOPERATION, FDate, TDate);
            

            // Returns are added only when Return is set with at least one of CASH or CREDIT. They
            // join the credit account, use ourref as the reference and are tagged '-'.
            if (strOPERATIONREtuen.Length > 0)
                QUERY += string.Format(@" union all 
                            select Operation_Ar_Name,Account_Name, Transaction_No, Transaction_Dates, ourref as Ref,Transaction_Title, Transaction_Total, VATLIN,TAX1AMT,'-' As Operation,transaction_discount,DISCTYPE from  TransactionsTable T,AccountsTable A,OperationsTable O where T.Operation_ID = O.Operation_ID and t.Cr_Account_ID = A.Account_ID and T.Operation_ID in ({0}) and Transaction_Dates between {1} and {2}", 
                                        strOPERATIONREtuen, FDate, TDate);

            DataTable dt = helper.executeQuery(QUERY);
            List<object> rows = new List<object>();
            decimal SumAmount = 0, SumOperTax1 = 0, SumOperVAT = 0, SumOperTAX = 0;
            foreach (DataRow dr in dt.Rows)
            {
                decimal AMNT = 0, OperTax1 = 0, OperVAT = 0 , OperTAX1 = 0;
                decimal.TryParse(dr["Transaction_Total"].ToString(), out AMNT);
                decimal.TryParse(dr["transaction_discount"].ToString(), out OperTax1);
                decimal.TryParse(dr["VATLIN"].ToString(), out OperVAT);
                decimal.TryParse(dr["TAX1AMT"].ToString(), out OperTAX1);
                // The '-' tag set in the SQL drives the sign: amount, discount, VAT and tax are
                // all negated for return rows.
                if (dr["Operation"].ToString() == "-")
                {
                    AMNT = AMNT * -1;
                    OperTax1 = OperTax1 * -1;
                    OperVAT = OperVAT * -1 ;
                    OperTAX1 = OperTAX1 * -1;
                }
                SumAmount += AMNT;
                SumOperTax1 += OperTax1;
                SumOperVAT += OperVAT;
                SumOperTAX += OperTAX1;

                string DISCOUNTVALUE = "";
                // The discount is shown as text, with "%" appended when DISCTYPE is "%". A 5
                // percent discount on a return row shows as "-5%", and a zero discount as "0".
                if (OperTax1 != 0)
                { //DISCTYPE
                    if (dr["DISCTYPE"].ToString() == "%")
                        DISCOUNTVALUE = OperTax1.ToString().Trim() + "%";
                    else
                        DISCOUNTVALUE = OperTax1.ToString().Trim();
                }
                else
                    DISCOUNTVALUE = "0";

                rows.Add(new
                {
                    OprationName = dr["Operation_Ar_Name"],
                    Name = dr["Account_Name"],
                    TrNO = dr["Transaction_No"],
                    IssDat = dr["Transaction_Dates"],
                    Reference = dr["Ref"],
                    Desc = dr["Transaction_Title"],
                    Amount = AMNT,
                    DISCOUNT = DISCOUNTVALUE,
                    VAT = OperVAT,
                    OP = dr["Operation"],
                    DISCOUNTVAL = OperTax1,
                    DISCOUNTTYPE = dr["DISCTYPE"],
                    TAX1 = OperTAX1
                });
            }

            return rows;
        }


        /// <summary>
        /// Returns the same row shape as getDailyTransactionReport, but the selection is done by
        /// the stored procedure sp_DailyTransactionReport from the same six arguments. Amounts are
        /// used with the sign the procedure returns, with no flipping here.
        /// </summary>
        public List<object> getDailyTransactionReportSP(int Operation, int FDate, int TDate, bool CASH, bool CREDIT, bool Return)
        {
            List<SqlParameter> pr = new List<SqlParameter>();
            pr.Add(new SqlParameter("@Operation", Operation));
            pr.Add(new SqlParameter("@FromDate", FDate));
            pr.Add(new SqlParameter("@ToDate", TDate));
            pr.Add(new SqlParameter("@CASH", CASH));
            pr.Add(new SqlParameter("@CREDIT", CREDIT));
            pr.Add(new SqlParameter("@Return", Return));

            // The procedure's result columns (TOTAL, DISC, VATAMT, MOVTDESC, TrNO, OP and others)
            // are mapped onto the same property names used by the query-based version.
            DataTable dt = helper.executeReportProcedure("sp_DailyTransactionReport",pr);
            List<object> rows = new List<object>();
            decimal SumAmount = 0, SumOperTax1 = 0, SumOperVAT = 0, SumOperTAX = 0;
            foreach (DataRow dr in dt.Rows)
            {
                decimal AMNT = 0, OperTax1 = 0, OperVAT = 0, OperTAX1 = 0;
                decimal.TryParse(dr["TOTAL"].ToString(), out AMNT);
                decimal.TryParse(dr["DISC"].ToString(), out OperTax1);
                decimal.TryParse(dr["VATAMT"].ToString(), out OperVAT);
                decimal.TryParse(dr["TAX1AMT"].ToString(), out OperTAX1);

                SumAmount += AMNT;
                SumOperTax1 += OperTax1;
                SumOperVAT += OperVAT;
                SumOperTAX += OperTAX1;

                string DISCOUNTVALUE = "";
                if (OperTax1 != 0)
                { //DISCTYPE
                    if (dr["DISCTYPE"].ToString() == "%")
                        DISCOUNTVALUE = OperTax1.ToString().Trim() + "%";
                    else
                        DISCOUNTVALUE = OperTax1.ToString().Trim();
                }
                else
                    DISCOUNTVALUE = "0";

                rows.Add(new
                {
                    OprationName = dr["MOVTDESC"],
                    Name = dr["Account_Name"],
                    TrNO = dr["TrNO"],
                    IssDat = dr["ISSDAT"],
                    Reference = dr["Ref"],
                    Desc = dr["Desc"],
                    Amount = AMNT,
                    DISCOUNT = DISCOUNTVALUE,
                    VAT = OperVAT,
                    OP = dr["OP"],
                    DISCOUNTVAL = OperTax1,
                    DISCOUNTTYPE = dr["DISCTYPE"],
                    TAX1 = OperTAX1
                });
            }
          
            return rows;
        }

        /// <summary>
        /// Returns typed rows of one company's transactions in an inclusive date range for a fixed
        /// set of operation ids, with no posted filter.
        /// </summary>
        public List<DaySummaryTrans> ListDaySummaryTrans(int From, int To, int CompanyNO)
        {
            List<DaySummaryTrans> rows = new List<DaySummaryTrans>();

            DataTable dt = helper.executeQuery(string.Format("Select Operation_ID,Transaction_No,Dt_Ac_Name,Cr_Ac_Name,Transaction_Title,Transaction_Amount,VATLIN from QTransactions where Operation_ID in (1,2,5,6,26,27,31,32,33,34) and Transaction_Dates between {0} and {1} and Company_No = {2}", From, To, CompanyNO));
            int MOVMNT = 0;
            int INVNO = 0;
            decimal Amount = 0, VAT = 0;
            string ACCNAME = "";
            foreach (DataRow dr in dt.Rows) {
                int.TryParse(dr["Operation_ID"].ToString(), out MOVMNT);
                int.TryParse(dr["Transaction_No"].ToString(), out INVNO);
                decimal.TryParse(dr["Transaction_Amount"].ToString(), out Amount);
                decimal.TryParse(dr["VATLIN"].ToString(), out VAT);
                // Operations 1, 26 and 5 show the debit account's name; every other operation in
                // the list shows the credit account's name.
                if (MOVMNT == 1 || MOVMNT == 26 || MOVMNT == 5) ACCNAME = dr["Dt_Ac_Name"].ToString();
                else ACCNAME = dr["Cr_Ac_Name"].ToString();
                rows.Add(new DaySummaryTrans() {
                     MOVMNT = MOVMNT,
                      Account = ACCNAME,
                       INVNO = INVNO,
                        Title = dr["Transaction_Title"].ToString(),
                         Amount = Amount,
                          VAT = VAT
                });
            }

            return rows;
        }
        /// <summary>
        /// Plain property holder for one row of ListDaySummaryTrans.
        /// </summary>
        public class DaySummaryTrans
        {
            public int MOVMNT { get; set; }            
            public int INVNO { get; set; }
            public string Account { get; set; }
            public string Title { get; set; }
            public decimal Amount { get; set; }
            public decimal VAT { get; set; }
        }
        #endregion

        /// <summary>
        /// Returns the supplier's rows from the view for operations 1, 2, 26 and 27 in date order,
        /// followed by a totals row when there is at least one row.
        /// </summary>
        public DataTable getSupplierCashPurchase(int SuppID, int FDate, int TDate)
        {
            string sql = string.Format("select * from V_SupplierPurchases_Details where supplier_id = {0} and Transaction_Dates between {1} and {2} and Operation_ID in (1,2,26,27) order by Transaction_Dates", SuppID, FDate, TDate);

            DataTable dt = helper.executeQuery(sql);

            if (dt.Rows.Count > 0)
            {
                // The totals row is built from the table's own columns, so the view must expose
                // OperationName, NetAmount, NetVAT and NetTotalWithVAT.
                DataRow dr = dt.NewRow();
                dr["OperationName"] = "الإجمالي";
                // Compute runs before the totals row is added, so the sums cover only the detail
                // rows. An empty result skips this and returns the table with no totals row.
                dr["NetAmount"] = dt.Compute("SUM(NetAmount)", "");
                dr["NetVAT"] = dt.Compute("SUM(NetVAT)", "");
                dr["NetTotalWithVAT"] = dt.Compute("SUM(NetTotalWithVAT)", "");
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// Resolves a display name for each transaction id in a comma-separated list that ends with
        /// a separator.
        /// </summary>
        public List<object> getTransAccountsDet(string TrnsID)
        {
            // Drops the trailing separator, e.g. "12,15," becomes "12,15". An empty string makes
            // Remove throw, and null throws before any query runs.
            TrnsID = TrnsID.Remove(TrnsID.Length - 1, 1);
            string sql = "select * from QTransactions where Transaction_id in (" + SafeIdList(TrnsID) + ")";            

            DataTable dt = helper.executeQuery(sql);

            List<object> rows = new List<object>();
            string name;
            string CusName = "";
            int CusID = 0, SuppID =0 ;
            foreach (DataRow dr in dt.Rows)
            {
                // int.Parse throws when Operation_ID is not an integer, which ends the whole call.
                int OP = int.Parse(dr["Operation_ID"].ToString());
                int.TryParse(dr["Customer_ID"].ToString(), out CusID);
                int.TryParse(dr["supplier_id"].ToString(), out SuppID);
                // Operations 1, 4, 20 and 28 take the debit account's name, all others the credit
                // account's name; this is used only as the fallback.
                if(OP == 1 || OP == 4 || OP == 20 || OP == 28)
                    name = dr["Dt_Ac_Name"].ToString();
                else
                    name = dr["Cr_Ac_Name"].ToString();

                // The customer name wins when Customer_ID is positive, then the supplier name, and
                // otherwise the account name picked above.
                if (CusID > 0) CusName = dr["Customer_Name"].ToString();
                else if (SuppID > 0) CusName = dr["SupplierName"].ToString();
                else CusName = name;
                rows.Add(new {AutoNO = dr["Transaction_ID"] ,  Name = CusName });
            }            
            return rows;
        }
    }
}
