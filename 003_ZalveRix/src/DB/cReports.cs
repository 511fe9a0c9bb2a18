/*
 * Runs read-only report queries and returns each result as a DataTable. Every method follows the
 * same path: Connect, build the SQL text into the inherited cmd, wrap it in the inherited adapt,
 * Fill a new table, and call disConnect in finally. Because cmd and adapt are instance members
 * shared by all these methods, one instance must not run two of these queries at the same time. A
 * SqlException is written with ErrorLog.ErrLog and not rethrown, so a failed query reaches the
 * caller as an empty or partly filled table. Integer dates bound the transaction queries, either
 * as @dtFrom/@dtTo parameters or formatted into the text.
 */
using DBL;
using System.Data;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    internal class cReports : cDB
    {
        public DataTable getOperationTitle(char Lang)
        {
            Connect();
            string cmdText = "";
            // The column comes from cUserCookie.Lang: 'A' selects Operation_Ar_Name and any other
            // value selects Operation_Name; in both cases only rows whose State is 'true' are
            // returned.
            if (cUserCookie.Lang == 'A')
                cmdText = "Select Operation_ID,Operation_Ar_Name from OperationsTable where State = 'true'";
            else
                cmdText = "Select Operation_ID,Operation_Name from OperationsTable where State = 'true'";
            cmd = new SqlCommand(cmdText, con);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public DataTable getOperationInvoice(int Opr_Type, int from, int to, int Book_No, bool DisplyAccount, int Company_No)
        {
            Connect();
            string cmdText = "";
            // DisplyAccount adds the Cr and Db columns at the end. Both branches filter on
            // operation, book, company and the inclusive date range, and both sort by
            // Transaction_No.
            if (DisplyAccount)
            {
                cmdText = string.Format("Select Transaction_No,Transaction_Header,Transaction_Title,TAX1AMT as TAX1,VATLIN as VAT,Transaction_Dates,Transaction_Amount,Cr,Db from QTransactionsReports where Operation_ID = {0} and Book_ID = {1} and Company_No  = {2} and Transaction_Dates between @dtFrom and @dtTo  order by Transaction_No", Opr_Type, Book_No, Company_No);
            }
            else
            {
                cmdText = string.Format("Select Transaction_No,Transaction_Header,Transaction_Title ,Transaction_Dates,Transaction_Amount,TAX1AMT as TAX1,VATLIN as VAT from QTransactionsReports where Operation_ID = {0} and Transaction_Dates between @dtFrom and @dtTo and book_ID = {1} and Company_No  = {2} order by Transaction_No", Opr_Type, Book_No, Company_No);
            }

            // Dates are bound as integer parameters, and BETWEEN includes both ends, so from 5 and
            // to 9 returns rows dated 5, 6, 7, 8 and 9.
            SqlParameter fromParameter = new SqlParameter("@dtFrom", SqlDbType.Int);
            fromParameter.Value = from;
            SqlParameter toParameter = new SqlParameter("@dtTo", SqlDbType.Int);
            toParameter.Value = to;
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.Add(fromParameter);
            cmd.Parameters.Add(toParameter);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public DataTable getOperationSummary(int Opr_Type, int from, int to, int Book_No)
        {
            Connect();
            string cmdText = "";
            // Yields one row per Transaction_Dates with the summed amount, TAX1AMT and VATLIN.
            // Grouping also by Operation_ID and book_ID adds no rows, because the WHERE clause
            // fixes both.
            cmdText = string.Format("Select Transaction_Dates,sum(Transaction_Amount) As Amount,sum(TAX1AMT) As TAX1AMT,sum(VATLIN) AS VAT from QTransactionsReports where Operation_ID = {0} and Transaction_Dates between @dtFrom and @dtTo and book_ID = {1} group by Transaction_Dates,Operation_ID,book_ID  order by Transaction_Dates", Opr_Type, Book_No);
            SqlParameter fromParameter = new SqlParameter("@dtFrom", SqlDbType.Int);
            fromParameter.Value = from;
            SqlParameter toParameter = new SqlParameter("@dtTo", SqlDbType.Int);
            toParameter.Value = to;
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.Add(fromParameter);
            cmd.Parameters.Add(toParameter);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public DataTable getOperationInvoiceSummary(int Opr_Type, int from, int to, int Book_No)
        {
            Connect();
            string cmdText = "";
            // Gives one row per operation within the book and date range. Total sums amount plus
            // TAX1AMT plus VATLIN row by row, so it equals Amount + TAX1AMT + VAT when none of the
            // values are NULL.
            cmdText = string.Format("Select Operation_Ar_Name,sum(Transaction_Amount) As Amount,sum(TAX1AMT) as TAX1AMT,sum(VATLIN) As VAT,sum(Transaction_Amount+ TAX1AMT + VATLIN) As Total,Book_Name from QTransactionsReportsSumary where   Transaction_Dates between @dtFrom and @dtTo and book_ID = {1} group by Operation_ID,Operation_Ar_Name,Book_Name", Opr_Type, Book_No);
            SqlParameter fromParameter = new SqlParameter("@dtFrom", SqlDbType.Int);
            fromParameter.Value = from;
            SqlParameter toParameter = new SqlParameter("@dtTo", SqlDbType.Int);
            toParameter.Value = to;
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.Add(fromParameter);
            cmd.Parameters.Add(toParameter);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public DataTable getStockAmount(char AmountType, int GroupID, int WH_NO, int Sup_ID = 0)
        {
            Connect();
            string cmdText = "";
            string priceColumn = "";
            string amountColumn = "";
            // AmountType chooses the price and amount columns: 'B' uses ItemBPrice and
            // BalanceCostAmount, 'P' uses ItemLastCost and computes Qty * ItemLastCost in SQL, and
            // 'S' uses SalesPrice and SalesAmout.
            switch (AmountType)
            {
                case 'B':
                    priceColumn = "ItemBPrice";
                    amountColumn = "BalanceCostAmount";
                    break;
                case 'P':
                    priceColumn = "ItemLastCost";
                    amountColumn = "Qty * ItemLastCost";
                    break;
                case 'S':
                    priceColumn = "SalesPrice";
                    amountColumn = "SalesAmout";
                    break;
            }
            // A GroupID above 0 and a WH_NO other than 0 each add a filter, which gives four query
            // shapes. For example, GroupID 3 with WH_NO 2 ends in "where wh_no = 2 and  GroupID =
            // 3", while 0 and 0 select every row.
            if (GroupID > 0)
            {
                if (WH_NO == 0)
                    cmdText = "Select ItemCode,ItemDescription,Qty As Item_Qty," + priceColumn + " As Price," + amountColumn + " As Amount,wh_desc from QStockAmount where GroupID = " + GroupID.ToString();
                else
                    cmdText = string.Format("Select ItemCode,ItemDescription,Qty As Item_Qty,{0} As Price,{1} As Amount,wh_desc from QStockAmount where wh_no = {2} and  GroupID = ", priceColumn, amountColumn, WH_NO) + GroupID.ToString();
            }
            else if (WH_NO == 0)
                cmdText = "Select ItemCode,ItemDescription,Qty As Item_Qty," + priceColumn + " As Price," + amountColumn + " As Amount,wh_desc from QStockAmount";
            else
                cmdText = string.Format("Select ItemCode,ItemDescription,Qty As Item_Qty,{0} As Price,{1} As Amount,wh_desc from QStockAmount where wh_no = {2}", priceColumn, amountColumn, WH_NO);
            // The supplier filter is added only when Sup_ID is above 0. It is joined with " and"
            // when a WHERE clause already exists, so GroupID 0, WH_NO 0 and Sup_ID 5 end the text
            // with "from QStockAmount where Sup_ID = @Sup_ID".
            if (Sup_ID > 0)
                cmdText += (cmdText.Contains(" where ") ? " and" : " where") + " Sup_ID = @Sup_ID";
            cmd = new SqlCommand(cmdText, con);
            // The parameter is added even when Sup_ID is 0 and the text contains no @Sup_ID.
            cmd.Parameters.AddWithValue("@Sup_ID", Sup_ID);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public DataTable getOperationDt(int From, int To, int Operation)
        {
            Connect();
            string cmdText = "";
            // Both date bounds are inclusive and the company comes from MCSetting.Company_NO.
            // Transaction_Amount and VATLIN are rounded to two decimals in SQL and keep their
            // column names.
            cmdText = string.Format("select Transaction_Title,round(Transaction_Amount,2) as Transaction_Amount,Db,Cr,Transaction_No,Book_ID,round(VATLIN,2) as VATLIN from QTransactionsReports where Operation_ID = {0} and Transaction_Dates >= {1} and Transaction_Dates <= {2} and Company_No = {3}", Operation, From, To, MCSetting.Company_NO);
            cmd = new SqlCommand(cmdText, con);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public DataTable QSupItemSales(int From, int To, int Sup_ID)
        {
            Connect();
            string cmdText = "";
            // Grouping by item code, description and price means one item sold at two prices gives
            // two rows. For quantities 2 and 3 at price 4, the row shows Qty 5 and Total 20.
            cmdText = string.Format("select itemcode,itemdescription,item_Price,sum(item_qty) As Qty,item_Price * sum(item_qty) As Total from QSupItemSales where sup_ID  = {0} and Transaction_Dates between {1} and {2} group by itemcode,itemdescription,item_Price ", Sup_ID, From, To);
            cmd = new SqlCommand(cmdText, con);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public DataTable QItemSales(int InvNo, bool Cost)
        {
            Connect();
            string cmdText = "";
            // Selects items listed in the details of invoice InvNo with Operation_ID 1 and dated
            // no earlier than that invoice; Cost switches the price column and Total to Item_Cost.
            // The date subquery must return at most one row, or the SqlException is logged and an
            // empty table is returned.
            if (!Cost)
                cmdText = string.Format("select itemcode,itemdescription,item_Price,sum(item_qty) As Qty,item_Price * sum(item_qty) As Total from QSupItemSales where ID in (select Item_ID from TransactionsDetailsTable where invno = {0} and Operation_ID = 1)  and Transaction_Dates >= (select Transaction_Dates from TransactionsTable where Transaction_No = {0} and Operation_ID = 1) group by itemcode,itemdescription,item_Price ", InvNo);
            else
                cmdText = string.Format("select itemcode,itemdescription,Item_Cost,sum(item_qty) As Qty,Item_Cost * sum(item_qty) As Total from QSupItemSales where ID in (select Item_ID from TransactionsDetailsTable where invno = {0} and Operation_ID = 1)  and Transaction_Dates >= (select Transaction_Dates from TransactionsTable where Transaction_No = {0} and Operation_ID = 1) group by itemcode,itemdescription,Item_Cost ", InvNo);
            cmd = new SqlCommand(cmdText, con);
            adapt = new SqlDataAdapter(cmd);
            DataTable dataTable = new DataTable();
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }
    }
}
