/*
 * Returns posted sales and payments over an inclusive date range as the helper's DataTables, with
 * no mapping.
 */
using System;
using System.Data;
using Entity;
using DALHelper;
namespace DAL.Reports
{
    public class DailySales
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);


        public DataTable getDailySales(int Company_No,int FDATE,int TDATE)
        {
            // Two selects are combined with union all. Operations 3 and 7 are tagged with TrTy
            // '+', and operations 4 and 20 with '-'. Rimining is a constant 0. Company_No and the
            // dates are passed twice because each half has its own placeholders.
            string SQL = String.Format(  "select Transaction_ID,t.Operation_ID,o.Operation_Ar_Name,Transaction_Dates,Transaction_No,Transaction_Amount,VATLIN,Cash_Amount,Card_Amount,0 As Rimining,Customer_ID,SALNAME,'+' As TrTy "  +
            " from TransactionsTable t,OperationsTable o where t.Operation_ID = o.Operation_ID and t.Operation_ID in (3,7) and Company_No = {0} and Transaction_Dates between {1} and {2} and " +
            " IsPosted = 1 " +
            " union all "+
            " select Transaction_ID, t.Operation_ID,o.Operation_Ar_Name,Transaction_Dates,Transaction_No,Transaction_Amount,VATLIN,Cash_Amount,Card_Amount,0 As Rimining, Customer_ID, SALNAME,'-' As TrTy " +
            " from TransactionsTable t,OperationsTable o where t.Operation_ID = o.Operation_ID and t.Operation_ID in (4,20) and Company_No = {3} and " +
            " Transaction_Dates between {4} and {5} and " +
            " IsPosted = 1 "
            ,Company_No,FDATE,TDATE,Company_No,FDATE,TDATE);
            
            return helper.executeQuery(SQL);
        }


        public DataTable getDailyPaid(int FDate,int TDATE,int MOVMNT)
        {
            // Sums the posted amounts of one operation id per customer and credit account, giving
            // one row per pair.
            return helper.executeQuery(String.Format("select Customer_ID,Cr_Ac_No,sum(Transaction_Amount) As Paid from QTransactions  where Transaction_Dates between {0} and {1} and Operation_ID = {2} and IsPosted = 1 group by Customer_ID,Cr_Ac_No",
            FDate,TDATE,MOVMNT));
        }
    }
}
