/*
 * Builds daily and date-range box reports from the transactions and operations tables and turns
 * the rows into anonymous objects or totals. The operation's BOX_Affect column sets the sign:
 * amounts on rows marked '-' are negated, so summing the returned amounts nets the '+' movements
 * against the '-' ones. Amounts are read with decimal.TryParse, so an empty or unparsable value
 * counts as 0 instead of failing. getItemsSalesGroupBySalesMan does per-line price, discount and
 * tax arithmetic. getNetSales folds one day into three totals. The box details and summary methods
 * each come in two versions, with and without a user filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Entity;
using DALHelper;

namespace DAL.Reports
{
    public class DailyBoxReport
    {

        /// <summary>
        /// Helper over cSingletone.db, shared by every method here; each method runs one query
        /// through it.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Reports one fiscal year's day of box-affecting item lines. Each row gives the item text,
        /// a signed total and the salesman name.
        /// </summary>
        public List<object> getItemsSalesGroupBySalesMan(int ISSYEAR,int dDate)
        {



            // The grouping also lists item_qty, so lines with different quantities stay separate
            // and Qty sums only identical lines.
            string SQL = String.Format("select Operation_Ar_Name,Item_Code,ITMNAME,Unit_Qty,sum(item_qty) As Qty,Item_Discount,Item_Price,VAT,TAX1LIN,SALNAME,BOX_Affect from " +
            "transactionstable h,transactionsdetailstable d,OperationsTable o where h.Transaction_ID = d.Transaction_ID and h.Operation_ID = o.Operation_ID " +
            "and h.issyear = {0} and  h.transaction_dates = {1}  and Box_Affect in ('+','-') " +
            "group by Item_Code,ITMNAME,Unit_Qty,item_qty,Item_Discount,Item_Price,TAX1LIN,VAT,SALNAME,BOX_Affect,Operation_Ar_Name",ISSYEAR,dDate);

            DataTable tbl = helper.executeQuery(SQL);
           
            List<object> items = new List<object>();

            foreach(DataRow rw in tbl.Rows)
            {
                
                decimal Unit_Qty = 0;
                decimal Qty = 0;
                decimal Item_Discount = 0;
                decimal Item_Price = 0;
                decimal VAT = 0;
                decimal TAX1LIN = 0;

                // A missing or non-numeric value leaves its variable at 0. A Unit_Qty or Qty of 0
                // makes the row total 0.
                decimal.TryParse(rw["Unit_Qty"].ToString(),out Unit_Qty);
                decimal.TryParse(rw["Qty"].ToString(),out Qty);
                decimal.TryParse(rw["Item_Discount"].ToString(),out Item_Discount);
                decimal.TryParse(rw["Item_Price"].ToString(),out Item_Price);
                decimal.TryParse(rw["VAT"].ToString(),out VAT);
                decimal.TryParse(rw["TAX1LIN"].ToString(),out TAX1LIN);
                decimal Total = 0;
                // When TAX1LIN is set, the tax less the discount is added to the net price. For
                // example, Unit_Qty 1, Qty 2, price 10, discount 1 and TAX1LIN 3 gives 2 * (9 + 2)
                // = 22. Without the tax the total is 2 * 9 = 18.
                if (TAX1LIN > 0)
                   Total = Unit_Qty * Qty * ((Item_Price - Item_Discount) + (TAX1LIN - Item_Discount));
                else
                    Total = Unit_Qty * Qty * ((Item_Price - Item_Discount));

                // VAT is a percentage: with VAT 15, the total of 22 above becomes 22 + 3.3 = 25.3.
                // Both branches update Total in the same way.
                if (VAT > 0)
                {
                    if (TAX1LIN > 0)
                    {
                        Item_Price = (Item_Price - Item_Discount) + (TAX1LIN - Item_Discount) + ((Item_Price - Item_Discount) + (TAX1LIN - Item_Discount)) * (VAT / 100);
                        Total += Total * (VAT / 100);
                    }
                    else
                    {
                        Item_Price = (Item_Price - Item_Discount) + ((Item_Price - Item_Discount)) * (VAT / 100);
                        Total += Total * (VAT / 100);
                    }
                }

                // The raw Qty column is appended, so an item name is followed by text such as " X
                // 2".
                string ItemDescription = rw["ITMNAME"].ToString().Trim() + " X " + rw["Qty"];

                // The sign is applied after VAT, so a '-' operation subtracts its full
                // tax-inclusive total.
                if (rw["BOX_Affect"].ToString() == "-")
                    Total = -Total;

                items.Add(new
                {
                    Operation_Ar_Name = rw["Operation_Ar_Name"],
                    ItemDescription = ItemDescription,
                    Total = Total,
                    SALNAME = rw["SALNAME"]
                });


            }


            return items;
        }
         
        /// <summary>
        /// Lists one day's transactions for the given operation ids, each with a signed
        /// Transaction_Amount and an empty SALNAME.
        /// </summary>
        public List<object> getBoxReport(int ISSYEAR,string MOVMNTs,int dDate)
        {
           // MOVMNTs is a comma-separated list of operation ids. A null becomes an empty string,
           // and every character other than a digit or comma is removed before the list goes into
           // the in (...) clause. For example, "3, 4;x" becomes "3,4".
           string safeMovements = Regex.Replace(MOVMNTs ?? "", "[^0-9,]", "");
           string SQL =  String.Format("select Operation_Ar_Name,BOX_Affect,Transaction_Title,Transaction_Amount from TransactionsTable t,OperationsTable o where t.operation_id = o.operation_id and t.operation_id in ({0}) and transaction_dates = {1}",safeMovements,dDate);
            List<object> items = new List<object>();
            DataTable tbl = helper.executeQuery(SQL);
            foreach(DataRow rw in tbl.Rows)
            {
                
                decimal Transaction_Amount = 0;
                decimal.TryParse(rw["Transaction_Amount"].ToString(), out Transaction_Amount);
                if(rw["BOX_Affect"].ToString() == "-")
                    Transaction_Amount = -Transaction_Amount;

                items.Add(new
                {
                    Operation_Ar_Name = rw["Operation_Ar_Name"],
                    Transaction_Title = rw["Transaction_Title"],
                    Transaction_Amount = Transaction_Amount,
                    SALNAME = ""
                });

            }

            return items;
        }


        /// <summary>
        /// Nets one fiscal year's day of operations 3 and 4 into three totals. The first is the
        /// amount with vatlin and TAX1AMT added, rounded to 2 places per row before summing; the
        /// other two are cash and card.
        /// </summary>
        public object getNetSales(int ISSYEAR,int dDate)
        {
          DataTable tbl = helper.executeQuery(String.Format("select sum(round(Transaction_Amount+vatlin+TAX1AMT,2)) As Total,round(sum(Cash_Amount),2) As cash,round(sum(Card_Amount),2) as card,BOX_Affect from TransactionsTable T,OperationsTable o where t.operation_id = o.Operation_ID and t.Operation_ID in(3,4) and issyear = {0} and Transaction_Dates = {1} group by BOX_Affect",ISSYEAR,dDate));


            decimal total = 0;
            decimal cash = 0;
            decimal card = 0;

            // The query returns at most one row per BOX_Affect value. A '-' group is negated
            // before it is added, so it reduces all three totals.
            foreach(DataRow rw in tbl.Rows)
            {
                decimal l_total = 0;
                decimal l_cash = 0;
                decimal l_card = 0;

                string BOX_Affect = rw["BOX_Affect"].ToString();

                decimal.TryParse(rw["Total"].ToString(), out l_total);
                decimal.TryParse(rw["cash"].ToString(), out l_cash);
                decimal.TryParse(rw["card"].ToString(), out l_card);

                if (BOX_Affect == "-")
                {
                    l_total = -l_total;
                    l_cash = -l_cash;
                    l_card = -l_card;
                }

                total = total + l_total;
              
                // When a group records neither cash nor card, its whole total counts as cash. For
                // example, total 50 with cash 0 and card 0 adds 50 to cash and 0 to card.
                // Otherwise cash and card are added as recorded.
                if (l_cash == 0 && l_card ==0)
                    l_cash = l_total;

                cash = cash + l_cash;
                card = card + l_card;

            }

            // The result is an anonymous object with lowercase total, cash and card properties.
            return new {
            total = total,
            cash = cash,
            card = card
            };

        }

        /// <summary>
        /// Lists every box-affecting transaction in an inclusive date range that credits or debits
        /// the given box account. Each amount has its taxes added and its sign set.
        /// </summary>
        public List<object> getBoxDetailsReport(int BOXACCID,int FDate,int TDate)
        {
              
        
            // BOXACCID fills both {2} and {3}, so a transaction matches on either its credit or
            // its debit account.
            string SQL = String.Format("select transaction_dates,Transaction_No,book_id,Operation_Ar_Name,Transaction_Title,Transaction_Amount,TAX1AMT,VATLIN,BOX_Affect from TransactionsTable t,OperationsTable o where t.operation_id = o.operation_id and o.BOX_Affect in ('+','-') and transaction_dates between {0} and {1} and (Cr_Account_ID = {2}  or Dt_Account_ID = {3})"
                , FDate, TDate, BOXACCID, BOXACCID);

            List<object> items = new List<object>();
            DataTable tbl = helper.executeQuery(SQL);
            foreach(DataRow rw in tbl.Rows)
            {
                decimal Transaction_Amount = 0;
                decimal VATLIN = 0;
                decimal TAX1AMT = 0;
            
                decimal.TryParse(rw["Transaction_Amount"].ToString(),out Transaction_Amount);
                decimal.TryParse(rw["VATLIN"].ToString(),out VATLIN);
                decimal.TryParse(rw["TAX1AMT"].ToString(),out TAX1AMT);
                
                // Both tax columns are added to the amount. For example, 100 + 15 + 5 gives 120,
                // which is returned as -120 when BOX_Affect is '-'.
                Transaction_Amount = Transaction_Amount + VATLIN + TAX1AMT;

                if(rw["BOX_Affect"].ToString() == "-")
                    Transaction_Amount = -Transaction_Amount;

                items.Add(new
                {
                    transaction_dates= rw["transaction_dates"],
                    Transaction_No= rw["Transaction_No"],
                    book_id = rw["book_id"],
                    Operation_Ar_Name = rw["Operation_Ar_Name"],
                    Transaction_Title = rw["Transaction_Title"],
                    Transaction_Amount=Transaction_Amount
                });
            }


        
            return items;
        }

         /// <summary>
         /// Applies the same filters as getBoxDetailsReport but groups by date, book and operation.
         /// Each object therefore holds one day's sum per book and operation, and the summed taxes
         /// are added and signed after the query.
         /// </summary>
         public List<object> getBoxSummaryReport(int BOXACCID, int FDate, int TDate)
        {


            string SQL = String.Format("select transaction_dates,book_id,Operation_Ar_Name,sum(Transaction_Amount) As Transaction_Amount,sum(TAX1AMT) as TAX1AMT,sum(VATLIN) As VATLIN,BOX_Affect from TransactionsTable t,OperationsTable o where t.operation_id = o.operation_id and o.BOX_Affect in ('+','-') and transaction_dates between {0} and {1} and (Cr_Account_ID = {2}  or Dt_Account_ID = {3}) group by  transaction_dates,book_id,Operation_Ar_Name,BOX_Affect"
                 , FDate, TDate, BOXACCID, BOXACCID);

            List<object> items = new List<object>();
            DataTable tbl = helper.executeQuery(SQL);

           
            foreach (DataRow rw in tbl.Rows)
            {
                decimal Transaction_Amount = 0;
                decimal VATLIN = 0;
                decimal TAX1AMT = 0;

                decimal.TryParse(rw["Transaction_Amount"].ToString(), out Transaction_Amount);
                decimal.TryParse(rw["VATLIN"].ToString(), out VATLIN);
                decimal.TryParse(rw["TAX1AMT"].ToString(), out TAX1AMT);

                Transaction_Amount = Transaction_Amount + VATLIN + TAX1AMT;

                if (rw["BOX_Affect"].ToString() == "-")
                    Transaction_Amount = -Transaction_Amount;

                items.Add(new
                {
                    transaction_dates = rw["transaction_dates"],
                    book_id = rw["book_id"],
                    Operation_Ar_Name = rw["Operation_Ar_Name"],
                    Transaction_Amount = Transaction_Amount
                });
            }



            return items;
        }


        /// <summary>
        /// This overload adds a User_ID filter to the details query; the per-row amount handling is
        /// unchanged.
        /// </summary>
        public List<object> getBoxDetailsReport(int BOXACCID, int FDate, int TDate,int UserID)
        {


            string SQL = String.Format("select transaction_dates,Transaction_No,book_id,Operation_Ar_Name,Transaction_Title,Transaction_Amount,TAX1AMT,VATLIN,BOX_Affect from TransactionsTable t,OperationsTable o where t.operation_id = o.operation_id and o.BOX_Affect in ('+','-') and transaction_dates between {0} and {1} and (Cr_Account_ID = {2}  or Dt_Account_ID = {3}) and User_ID = {4}"
                , FDate, TDate, BOXACCID, BOXACCID,UserID);

            List<object> items = new List<object>();
            DataTable tbl = helper.executeQuery(SQL);
            foreach (DataRow rw in tbl.Rows)
            {
                decimal Transaction_Amount = 0;
                decimal VATLIN = 0;
                decimal TAX1AMT = 0;

                decimal.TryParse(rw["Transaction_Amount"].ToString(), out Transaction_Amount);
                decimal.TryParse(rw["VATLIN"].ToString(), out VATLIN);
                decimal.TryParse(rw["TAX1AMT"].ToString(), out TAX1AMT);

                Transaction_Amount = Transaction_Amount + VATLIN + TAX1AMT;

                if (rw["BOX_Affect"].ToString() == "-")
                    Transaction_Amount = -Transaction_Amount;

                items.Add(new
                {
                    transaction_dates = rw["transaction_dates"],
                    Transaction_No = rw["Transaction_No"],
                    book_id = rw["book_id"],
                    Operation_Ar_Name = rw["Operation_Ar_Name"],
                    Transaction_Title = rw["Transaction_Title"],
                    Transaction_Amount = Transaction_Amount
                });
            }



            return items;
        }

        /// <summary>
        /// This overload of getBoxSummaryReport is limited to one user's transactions. The
        /// grouping, tax addition and signing match the unfiltered version.
        /// </summary>
        public List<object> getBoxSummaryReport(int BOXACCID, int FDate, int TDate,int UserID)
        {


            string SQL = String.Format("select transaction_dates,book_id,Operation_Ar_Name,sum(Transaction_Amount) As Transaction_Amount,sum(TAX1AMT) As TAX1AMT,sum(VATLIN) As VATLIN,BOX_Affect from TransactionsTable t,OperationsTable o where t.operation_id = o.operation_id and o.BOX_Affect in ('+','-') and transaction_dates between {0} and {1} and (Cr_Account_ID = {2}  or Dt_Account_ID = {3}) and User_ID = {4}  group by  transaction_dates,book_id,Operation_Ar_Name,BOX_Affect"
                , FDate, TDate, BOXACCID, BOXACCID, UserID);

            List<object> items = new List<object>();
            DataTable tbl = helper.executeQuery(SQL);


            foreach (DataRow rw in tbl.Rows)
            {
                decimal Transaction_Amount = 0;
                decimal VATLIN = 0;
                decimal TAX1AMT = 0;

                decimal.TryParse(rw["Transaction_Amount"].ToString(), out Transaction_Amount);
                decimal.TryParse(rw["VATLIN"].ToString(), out VATLIN);
                decimal.TryParse(rw["TAX1AMT"].ToString(), out TAX1AMT);

                Transaction_Amount = Transaction_Amount + VATLIN + TAX1AMT;

                if (rw["BOX_Affect"].ToString() == "-")
                    Transaction_Amount = -Transaction_Amount;

                items.Add(new
                {
                    transaction_dates = rw["transaction_dates"],
                    book_id = rw["book_id"],
                    Operation_Ar_Name = rw["Operation_Ar_Name"],
                    Transaction_Amount = Transaction_Amount
                });
            }



            return items;
        }
    }


}
