/*
 * Builds per-day invoice lists by joining an order view with TransactionsTable on issue year and
 * invoice number. Only operation 29 transactions dated exactly ISSDAT are kept. Worker invoices
 * are split on whether ourref has any length, and delivery invoices are those with Worker_ID 0 and
 * an empty ourref. Each row becomes an anonymous object, so callers read its properties by name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Entity.Restaurants;

namespace DAL.Restaurants
{
    public class Reports
    {

        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);

        /// <summary>
        /// Closed false keeps LEN(ourref) = 0 and true keeps LEN(ourref) &gt; 0; the two queries
        /// differ only in that test. A NULL ourref gives a NULL length and so matches neither.
        /// </summary>
        public List<object> ListWorkerInvoice(int ISSDAT, int WorkerID , bool Closed)
        {
            List<object> LI = new List<object>();
            string Query = "";
            if(Closed == false)
                Query = string.Format("select Transaction_ID,Transaction_Dates,s.invno,TIM,(Transaction_Amount + VATLIN + TAX1AMT) As Amount from RSOrderService s,TransactionsTable t where t.issyear = s.issyear and s.invno = t.Transaction_No and t.Operation_ID = 29 and t.transaction_dates = {0} and Worker_ID = {1} and LEN(ourref) = 0", ISSDAT, WorkerID);
            else  // الدرايفر قام بتسوية الطلب
                Query = string.Format("select Transaction_ID,Transaction_Dates,s.invno,TIM,(Transaction_Amount + VATLIN + TAX1AMT) As Amount from RSOrderService s,TransactionsTable t where t.issyear = s.issyear and s.invno = t.Transaction_No and t.Operation_ID = 29 and t.transaction_dates = {0} and Worker_ID = {1} and LEN(ourref) > 0", ISSDAT, WorkerID);
            DataTable DT = helper.executeQuery(Query);

            foreach (DataRow DR in DT.Rows)
            {
                // Amount is Transaction_Amount + VATLIN + TAX1AMT computed in SQL, e.g. 100 + 15 +
                // 5 gives 120. If any part is NULL, the sum is NULL.
                LI.Add(new { Transaction_ID = DR["Transaction_ID"], INVNO = DR["INVNO"], TIM = DR["TIM"], Amount = DR["Amount"],Dates = DR["Transaction_Dates"] });
            }
            return LI;
        }

        public List<object> ListDeleveryInvoice(int ISSDAT)
        {
            List<object> LI = new List<object>();
            string Query = "";
                // Reads QOrderService instead of RSOrderService, adds District_Name_Ar and keeps
                // only rows whose Worker_ID is 0.
                Query = string.Format("select Transaction_ID,Transaction_Dates,s.invno,TIM,(Transaction_Amount + VATLIN + TAX1AMT) As Amount,District_Name_Ar from QOrderService s,TransactionsTable t where t.issyear = s.issyear and s.invno = t.Transaction_No and t.Operation_ID = 29 and t.transaction_dates = {0} and Worker_ID = 0 and LEN(ourref) = 0", ISSDAT);
            DataTable DT = helper.executeQuery(Query);

            foreach (DataRow DR in DT.Rows)
            {
                LI.Add(new {Transaction_ID = DR["Transaction_ID"], INVNO = DR["INVNO"], TIM = DR["TIM"], Amount = DR["Amount"], Dates = DR["Transaction_Dates"],District_Name_Ar = DR["District_Name_Ar"]  });
            }
            return LI;
        }
    }
}
