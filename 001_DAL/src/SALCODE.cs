/*
 * Maintains salesmen in SALESMANS and reports their transactions. FSAVE writes through PSalesMan.
 * List returns every salesman. getReport joins TransactionsTable to OperationsTable for one
 * salesman and an inclusive date range, giving either detail rows or totals per operation, and
 * makes amounts negative for operations marked "-" in BOX_Affect. FDetete deletes a salesman only
 * when no transaction refers to the code.
 */
using System.Collections.Generic;
using Entity;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class SALCODE
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int FSAVE(Entity.SALESMAN SAL)
        {
            List<SqlParameter> Prms = new List<SqlParameter>();
            Prms.Add(new SqlParameter("@SALCODE", SAL.SALCODE));
            Prms.Add(new SqlParameter("@SALNAME", SAL.SALNAME));
            SqlParameter par = new SqlParameter();
            par.Direction = ParameterDirection.ReturnValue;
            Prms.Add(par);
            // The result is the value that executeProcedure returns. The par parameter is not read
            // here.
            return helper.executeProcedure("PSalesMan", Prms);

        }
        public List<Entity.SALESMAN> List()
        {
            DataTable dt = helper.executeQuery("Select * from SALESMANS");
            List<Entity.SALESMAN> lst = new List<Entity.SALESMAN>();
            foreach (DataRow row in dt.Rows)
            {
                lst.Add(new Entity.SALESMAN() { SALCODE = int.Parse(row["SALCODE"].ToString()),SALNAME = row["SALNAME"].ToString()});
            }
            return lst;
        }

        public List<object> getReport(bool Summary, int SALCODE, int FDATE, int TDATE)
        {
            List<object> Result = new List<object>();
            string sql ="";
            // Detail mode lists every transaction. Summary mode sums the amounts, grouped by
            // operation name and BOX_Affect. BETWEEN includes both FDATE and TDATE.
            if (!Summary)
                sql = string.Format("select h.Operation_ID, Operation_Ar_Name, Transaction_No, Transaction_Dates, Transaction_Amount,TAX1AMT, VATLIN,BOX_Affect from TransactionsTable h, OperationsTable o where h.operation_id = o.Operation_ID and h.SALCODE = {0} and Transaction_Dates between {1} and {2}", SALCODE, FDATE, TDATE);
            else
                sql = string.Format("select Operation_Ar_Name, sum(Transaction_Amount) As Transaction_Amount,sum(TAX1AMT) as TAX1AMT,sum(VATLIN) as VATLIN,BOX_Affect from TransactionsTable h, OperationsTable o where h.operation_id = o.Operation_ID and h.SALCODE = {0} and Transaction_Dates between {1} and {2} group by Operation_Ar_Name,BOX_Affect", SALCODE, FDATE, TDATE);
            DataTable dt = helper.executeQuery(sql);
            foreach (DataRow dr in dt.Rows)
            {
                decimal SalesAMT = 0;
                decimal TaxAMT = 0;
                decimal VatAMT = 0;
                // Amounts that are NULL or cannot be parsed count as 0.
                decimal.TryParse(dr["Transaction_Amount"].ToString(), out SalesAMT);
                decimal.TryParse(dr["TAX1AMT"].ToString(), out TaxAMT);
                decimal.TryParse(dr["VATLIN"].ToString(), out VatAMT);
                

                // If an operation's BOX_Affect is "-", its three amounts are made negative, so an
                // amount of 50 is reported as -50. A total of SalesAmount over the rows then
                // subtracts these operations.
                if(dr["BOX_Affect"].ToString()=="-")
                {
                    SalesAMT = SalesAMT * decimal.MinusOne;
                    TaxAMT = TaxAMT * decimal.MinusOne;
                    VatAMT = VatAMT * decimal.MinusOne;
                }

                // The two modes add anonymous objects of different shapes. Only detail rows carry
                // InvoiceNo and InvoiveDate.
                if (!Summary)
                    Result.Add(new { OperationName = dr["Operation_Ar_Name"], InvoiceNo = dr["Transaction_No"], InvoiveDate = dr["Transaction_Dates"],  SalesAmount = SalesAMT, TaxAmount = TaxAMT, VatAmount = VatAMT });
                else
                    Result.Add(new { OperationName = dr["Operation_Ar_Name"], SalesAmount = SalesAMT, TaxAmount = TaxAMT, VatAmount = VatAMT });
            }
            return Result;
        }
        /// <summary>
        /// Returns -1 if any transaction uses the code; for example, 3 referencing rows give -1.
        /// Otherwise it returns the delete result. It returns 0 only when the count query gives no
        /// value.
        /// </summary>
        public int FDetete(int ID)
        {
            object salesCount =helper.executeScalar(string.Format("select count(*) from TransactionsTable where  SALCODE = {0}",ID));
            if (salesCount != null && salesCount.ToString() != "")
            {
                int val = 0;
                int.TryParse(salesCount.ToString(), out val);
                if (val > 0)
                    return -1;
                else
                {
                    val = helper.executeCommand(string.Format("delete from SALESMANS where SALCODE = {0}", ID));
                    return val;
                }
                
            }
            return 0;
            
        }
    }
}
