/*
 * Records in WorkersInvoicesT which worker is tied to which invoice and amount, and reports
 * per-worker totals or details over a date range. FSave goes through the PWorkerInvoice procedure
 * with a return-value parameter. Check lets a caller test first whether a year and invoice number
 * pair is already recorded. The range reports use BETWEEN on issdat, so both ends are inclusive,
 * and a FDATE greater than TDATE matches nothing.
 */
using DAL;
using Entity.Restaurants;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Restaurants
{
    public class WorkerInvoce
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int FSave(Entity.Restaurants.WorkerInvoice worker)
        {
            List<SqlParameter> pm = new List<SqlParameter>();
            pm.Add(new SqlParameter("ID", worker.ID));
            pm.Add(new SqlParameter("Worker_ID", worker.Worker_ID));
            pm.Add(new SqlParameter("Worker_Name", worker.Worker_Name));
            pm.Add(new SqlParameter("INVNO", worker.INVNO));
            pm.Add(new SqlParameter("ISSYEAR", worker.ISSYEAR));
            pm.Add(new SqlParameter("ISSDAT", worker.ISSDAT));
            pm.Add(new SqlParameter("Amount", worker.Amount));
            // This unnamed ReturnValue parameter receives the procedure's RETURN status.
            SqlParameter ReturnWarningMessage = new SqlParameter();
            ReturnWarningMessage.Direction = ParameterDirection.ReturnValue;
            pm.Add(ReturnWarningMessage);

            return helper.executeProcedure("PWorkerInvoice", pm);
        }

        public int FDelete(Entity.Restaurants.WorkerInvoice worker)
        {
            return helper.executeCommand(string.Format("delete from WorkersInvoicesT where id = {0}", worker.ID));
        }

        public bool Check(int INVNO,int ISSYEAR)
        {
            // count(*) without grouping yields exactly one row, so the result is a number even
            // when nothing matches.
            object obj =  helper.executeScalar(string.Format("select count(*) from WorkersInvoicesT where ISSYEAR = {0} and  INVNO = {1}", ISSYEAR, INVNO));
            // True means the invoice is not yet recorded; a count of 1 or more gives false.
            if (int.Parse(obj.ToString()) == 0)
                return true;
            else return false;
        }

        public DataTable getWorkerSummaryReport(int FDATE, int TDATE)
        {
            // Groups by both Worker_ID and Worker_Name, so one worker stored under two names gives
            // two rows. Total sums Amount and InvoiceCount counts rows.
            return helper.executeQuery(string.Format("select  Worker_ID,Worker_Name,sum(Amount) As Total,count(*) As InvoiceCount from WorkersInvoicesT where issdat between {0} and {1} group by Worker_ID,Worker_Name", FDATE, TDATE));
        }

        public DataTable getWorkerSummaryReport(int worker,int FDATE, int TDATE)
        {
            // One row per invoice for the given worker.
            return helper.executeQuery(string.Format("select  Worker_Name,invno,issdat,Amount from WorkersInvoicesT where Worker_ID = {0} and issdat between {1} and {2}", worker,FDATE, TDATE));
        }
        public List<Entity.Restaurants.WorkerInvoice> getWorkerInovice(int worker, int ISSDAT)
        {
            DataTable DT = helper.executeQuery(string.Format("select * from WorkersInvoicesT where Worker_ID = {0} and issdat = {1}", worker,ISSDAT));
            List<Entity.Restaurants.WorkerInvoice> LI = new List<Entity.Restaurants.WorkerInvoice>();
            foreach (DataRow DR in DT.Rows)
            {
                // Amount is parsed with int.Parse, so stored text with a fractional part such as
                // 12.5 throws FormatException.
                LI.Add(new Entity.Restaurants.WorkerInvoice() { ID = int.Parse(DR["ID"].ToString()), Worker_ID = int.Parse(DR["Worker_ID"].ToString()), Worker_Name = DR["Worker_Name"].ToString(), INVNO = int.Parse(DR["INVNO"].ToString()), ISSDAT = int.Parse(DR["ISSDAT"].ToString()), ISSYEAR = int.Parse(DR["ISSYEAR"].ToString()), Amount = int.Parse(DR["Amount"].ToString()) });
            }
            return LI;
        }
    }
}
