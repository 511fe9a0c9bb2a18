/*
 * Totals a user's sales per operation and returns the helper's DataTable. Operations 3 and 4 are
 * always included, and 7 and 20 are added when WithCredit is true. The first overload limits the
 * query by year and an inclusive ISSDAT range, and sums either the line revenue or the line margin
 * over cost. The second overload sums header amounts for the whole year.
 */
using System;
using System.Data;
using Entity;
using DALHelper;

namespace DAL.Reports
{
    public class Commitions
    {


        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public DataTable getUserSales(int Year,int UserID, int FDate,int TDate,bool WithCredit,bool ByCost) {
       
            // The ids are placed as a literal list inside the in (...) clause. WithCredit false
            // narrows the list from four ids to two.
            string Moves = "3,4,7,20";
            if (!WithCredit)
                Moves = "3,4";

            string SQL = "";

            // With ByCost set, the query sums (price - discount - cost) * qty and skips lines
            // whose cost is not positive. For example, price 10, discount 1, cost 6 and qty 3
            // gives 9. Otherwise it sums (price - discount) * qty, which gives 27 for the same
            // line.
            if(ByCost)
                SQL =            
                String.Format("select h.Operation_ID,Operation_Ar_Name,sum((Item_Price-Item_Discount - Item_Cost) * Item_Qty) As TrsTotal,Operation_Type from TransactionsTable h,TransactionsDetailsTable d,OperationsTable O where h.transaction_id = d.transaction_id and h.Operation_ID = o.Operation_id and h.Operation_ID in ({0}) and h.issyear = {1} and ISSDAT between {2} and {3} and User_ID = {4} and Item_Cost > 0  group by h.Operation_ID,Operation_Ar_Name,Operation_Type"
                , Moves, Year, FDate, TDate, UserID);
            else
                SQL =
                String.Format("select h.Operation_ID,Operation_Ar_Name,sum((Item_Price-Item_Discount) * Item_Qty) As TrsTotal,Operation_Type from TransactionsTable h,TransactionsDetailsTable d,OperationsTable O where h.transaction_id = d.transaction_id and h.Operation_ID = o.Operation_id and h.Operation_ID in ({0}) and h.issyear = {1} and ISSDAT between {2} and {3} and User_ID = {4}  group by h.Operation_ID,Operation_Ar_Name,Operation_Type"
                , Moves, Year, FDate, TDate, UserID);

            return helper.executeQuery(SQL);
        }


        public DataTable getUserSales(int Year, int UserID,bool WithCredit)
        {

            string Moves = "3,4,7,20";
            if (!WithCredit)
                Moves = "3,4";

            string SQL =
            String.Format("select T.Operation_ID,Operation_Ar_Name,sum(Transaction_Amount) As TrsTotal,Operation_Type from TransactionsTable T,OperationsTable O where T.Operation_ID = O.Operation_ID and issyear = {0} and T.Operation_ID in ({1}) and User_ID = {2}  group by T.Operation_ID,Operation_Ar_Name,Operation_Type"
            , Year, Moves, UserID);

            return helper.executeQuery(SQL);
        }
    }
}
