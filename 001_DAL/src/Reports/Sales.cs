/*
 * Produces report DataTables, either by formatting integer filters into SQL over the
 * QTransactionReport view and TransactionsTable, or by calling stored procedures through the
 * shared helper. Queries that filter on a machine number bind it as the @MCNO parameter and send
 * DBNull when MCNO is null. Several queries combine operation 3 and operation 4 figures with a
 * union all in which each branch zero-fills the other branch's column. An outer group by then
 * merges them into one row per key. The tables are returned as is for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Reports
{
    public class Sales
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Sums Item_qty per item for operation 3 for one user on a single Transaction_Dates value.
        /// The summed column has no alias, and an item sold at different prices gives separate
        /// rows.
        /// </summary>
        public DataTable getUserReport(int UserID, int issdat)
        {
            string s = string.Format("select Item_Code,ItemDescription,sum(Item_qty),Item_Price from QTransactionReport where User_ID = {0} and Transaction_Dates = {1} and Operation_ID = 3 group by Item_Code,ItemDescription,Item_Price ", UserID, issdat);
            return helper.executeQuery(s);
        }
        /// <summary>
        /// Same as the single-day overload, but over an inclusive FDate to TDate range.
        /// </summary>
        public DataTable getUserReport(int UserID, int FDate, int TDate)
        {
            string s = string.Format("select Item_Code,ItemDescription,sum(Item_qty),Item_Price from QTransactionReport where User_ID = {0} and (Transaction_Dates between  {1} and {2}) and Operation_ID = 3 group by Item_Code,ItemDescription,Item_Price ", UserID, FDate, TDate);
            return helper.executeQuery(s);
        }

        /// <summary>
        /// Each union branch exposes the net price Item_Price - Item_Discount, so the outer group
        /// merges rows by net price. An item with 5 units under operation 3 and 2 under operation 4
        /// at net 9 becomes one row with SQty 5 and RQty 2. ISSYEAR and shiftDAY are passed twice
        /// because each branch has its own placeholders.
        /// </summary>
        public DataTable getMCReport(string MCNO,int ISSYEAR, int shiftDAY)
        {
            string s = string.Format("select Item_Code,ItemDescription,ItemDescription_En,Item_Price ,sum(SQty) As SQty,sum(RQty) as RQty from (select Item_Code,ItemDescription,ItemDescription_En,sum(Item_qty) as SQty,0 as RQty,(Item_Price-Item_Discount) As Item_Price from QTransactionReport where ISSYEAR = {0} and  MCNO = @MCNO and shiftDAY = {1} and Operation_ID = 3 group by Item_Code,ItemDescription,ItemDescription_En,Item_Price,Item_Discount union all select Item_Code,ItemDescription,ItemDescription_En,0 as SQty,sum(Item_qty) as RQty,(Item_Price-Item_Discount) As Item_Price from QTransactionReport where ISSYEAR = {2} and  MCNO = @MCNO and shiftDAY = {3} and Operation_ID = 4 group by Item_Code,ItemDescription,ItemDescription_En,Item_Price,Item_Discount) As NT group by Item_Code,ItemDescription,ItemDescription_En,Item_Price", ISSYEAR,shiftDAY,ISSYEAR,shiftDAY);
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@MCNO", (object)MCNO ?? DBNull.Value));
            return helper.executeQuery(s, l);
        }
        /// <summary>
        /// Per Full_Name totals of qty times net price, with operation 3 in STotal and operation 4
        /// in RTotal, rounded to two decimals after the outer sum.
        /// </summary>
        public DataTable getMCSummaryReport(string MCNO, int issyear, int shiftDAY)
        {
            string s = string.Format("select Full_Name,round(sum(Stotal),2) as STotal,round(sum(RTotal),2) as RTotal from (select Full_Name,sum(Item_qty * (Item_Price - Item_Discount)) as STotal, 0 As RTotal from QTransactionReport where issyear = {0} and   MCNO = @MCNO and shiftDAY = {1} and Operation_ID = 3 group by Full_Name union all select Full_Name,0 as STotal, round(sum(Item_qty * (Item_Price - Item_Discount)),2) As RTotal from QTransactionReport where ISSYEAR = {2} and  MCNO = @MCNO and shiftDAY = {3} and Operation_ID = 4 group by Full_Name) as NewT group by Full_Name", issyear,shiftDAY,  issyear, shiftDAY);
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@MCNO", (object)MCNO ?? DBNull.Value));
            return helper.executeQuery(s, l);
        }

        /// <summary>
        /// Totals Transaction_Amount + VATLIN over the whole table for the date range, with
        /// operation 3 in STotal and operation 4 in RTotal, returned as a single row.
        /// </summary>
        public DataTable getSummaryReport(int FDate, int TDate)
        {
            string s = string.Format("select sum(STotal)As STotal, sum(RTotal) As RTotal from(select sum(Transaction_Amount + VATLIN) As STotal, 0 as RTotal from TransactionsTable where Operation_ID = 3 and  Transaction_Dates between {0} and {1} union all select 0 as STotal, sum(Transaction_Amount + VATLIN) As RTotal from TransactionsTable where Operation_ID = 4 and  Transaction_Dates between {2} and {3})  As NET", FDate, TDate, FDate, TDate);
            return helper.executeQuery(s);
        }
        /// <summary>
        /// Sums Transaction_Amount for one operation and book over the inclusive range; the next
        /// overload drops the book filter.
        /// </summary>
        public DataTable getNotesReport(int MOVMNT, int book, int FDate, int TDate)
        {
            string s = string.Format("select sum(Transaction_Amount) As Total from TransactionsTable where operation_ID = {0} and book_id =  {1} and Transaction_Dates between {2} and {3} ", MOVMNT, book, FDate, TDate);
            return helper.executeQuery(s);
        }
        public DataTable getNotesReport(int MOVMNT, int FDate, int TDate)
        {
            string s = string.Format("select sum(Transaction_Amount) As Total from TransactionsTable where operation_ID = {0} and  Transaction_Dates between {1} and {2} ", MOVMNT, FDate, TDate);
            return helper.executeQuery(s);
        }


        /// <summary>
        /// Operation 4 amounts enter negated, with cash taken as amount minus card, so the outer
        /// sum nets them. Operation 3 cash 100 and card 50, with operation 4 amount 30 and card 10,
        /// give Cash 100-20 = 80 and Card 50-10 = 40.
        /// </summary>
        public DataTable getMCMoneyReport(string MCNO, int issyear, int shiftDAY)
        {
            string s = string.Format("select Full_Name,SUM(Cash) As Cash,sum(Card) as Card from (select Full_Name,Sum(Cash_Amount) as Cash,sum(Card_Amount) as Card from TransactionsTable t,UsersTable u where u.id = t.User_ID and ISSYEAR = {0} and MCNO =  @MCNO and shiftDAY =  {1} and Operation_ID = 3  group by Full_Name union all select Full_Name,(Sum(Transaction_Amount) - ISNULL(sum(Card_Amount),0)) * -1 as Cash,sum(Card_Amount) * -1 as Card from TransactionsTable t,UsersTable u where u.id = t.User_ID and ISSYEAR = {2} and MCNO =  @MCNO and shiftDAY =  {3} and Operation_ID = 4  group by Full_Name) as Ne group by Full_Name", issyear, shiftDAY,   issyear, shiftDAY);
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@MCNO", (object)MCNO ?? DBNull.Value));
            return helper.executeQuery(s, l);
        }

        public DataTable getItemsReport(int FDate, int TDate, int Compony_ID)
        {
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@FromDate", FDate));
            l.Add(new SqlParameter("@ToDate", TDate));
            l.Add(new SqlParameter("@CompanyNo", Compony_ID));
            return helper.executeReportProcedure("sp_POS_ItemSales",l);
        }

        public DataTable getItemsReport(int FDate, int TDate, int GroupID, int Compony_ID)
        {
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@FDate", FDate));
            l.Add(new SqlParameter("@TDate", TDate));
            l.Add(new SqlParameter("@CompanyID", Compony_ID));
            l.Add(new SqlParameter("@GroupID", GroupID));
            return helper.executeReportProcedure("sp_SalesSummaryByItem", l);
        }

        /// <summary>
        /// Adds supplier, year and purchase invoice filters to the date, group and company ones;
        /// all seven values are passed as int parameters.
        /// </summary>
        public DataTable getItemsReport(int FDate, int TDate, int ISSYEAR, int SupplierID, int GroupID, int Compony_ID, int PurchaseInvNo)
        {
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@FDate", FDate));
            l.Add(new SqlParameter("@TDate", TDate));
            l.Add(new SqlParameter("@CompanyID", Compony_ID));
            l.Add(new SqlParameter("@SupplierID", SupplierID));
            l.Add(new SqlParameter("@Year", ISSYEAR));
            l.Add(new SqlParameter("@GroupID", GroupID));
            l.Add(new SqlParameter("@PurchaseInvNo", PurchaseInvNo));
            return helper.executeReportProcedure("sp_SupplierSalesReport" , l);
        }
    }
}
