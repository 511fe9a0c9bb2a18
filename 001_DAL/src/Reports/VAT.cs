/*
 * Builds VAT report data from the QrptVATBASE view and from the transactions table. It produces a
 * per-operation summary, two detail listings and a per-transaction list with signed amounts. The
 * first three methods choose between two near-identical queries by ISVAT, which switches the
 * filter between VAT > 0 and VAT = 0, and they return the DataTable unchanged. getVATTransaction
 * instead removes some rows in memory, sets signs by operation and returns anonymous objects with
 * a derived amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DAL.Reports
{
    public class VAT
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Runs four UNION ALL branches, one row per operation. Operations 2, 3 and 7 fill Cr, and
        /// operations 1 and 4 fill Db. A line's value is (price - discount) * qty, plus (TAX1LIN -
        /// discount) * qty when TAX1LIN is positive. For example, price 100, discount 10, qty 2 and
        /// TAX1LIN 20 give 180 + 20 = 200. Operations 2 and 1 also require the matching account
        /// flag, Cr_ISVAT or Db_ISVAT. The same date pair is passed four times because each branch
        /// has its own placeholders.
        /// </summary>
        public DataTable getTransactionSummary(int FDATE,int TDATE,bool ISVAT)
        {
            string sql = "";
            if(ISVAT)
                sql = string.Format("select Operation_ID, Operation_Ar_Name, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Cr, 0 As Db " +
                    "from QrptVATBASE where Transaction_Dates between {0} and {1} and Operation_ID = 2 and VAT > 0  and Cr_ISVAT = 'true' group by " +
                    "Operation_ID,Operation_Ar_Name " +

                    "union all " +

                    "select Operation_ID, Operation_Ar_Name, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Cr, 0 As Db " +
                    "from QrptVATBASE where Transaction_Dates between {2} and {3} and Operation_ID in (3,7) and VAT > 0 group by " +
                    "Operation_ID,Operation_Ar_Name " +

                    "union all " +

                    "select Operation_ID, Operation_Ar_Name, 0 As Cr, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Db " +
                    "from QrptVATBASE where Transaction_Dates between {4} and {5}  and Operation_ID = 1 and Db_ISVAT = 'true' and  " +
                    "VAT > 0  group by " +
                    "Operation_ID,Operation_Ar_Name " +

                    "union all " +

                    "select Operation_ID, Operation_Ar_Name, 0 As Cr, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Db " +
                    "from QrptVATBASE where Transaction_Dates between {6} and {7}  and Operation_ID = 4 and VAT > 0 group by " +
                    "Operation_ID,Operation_Ar_Name", FDATE, TDATE, FDATE, TDATE, FDATE, TDATE, FDATE, TDATE);
            else
                sql = string.Format("select Operation_ID, Operation_Ar_Name, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Cr, 0 As Db " +
                    "from QrptVATBASE where Transaction_Dates between {0} and {1} and Operation_ID = 2 and VAT = 0  and Cr_ISVAT = 'true' group by " +
                    "Operation_ID,Operation_Ar_Name " +

                    "union all " +

                    "select Operation_ID, Operation_Ar_Name, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Cr, 0 As Db " +
                    "from QrptVATBASE where Transaction_Dates between {2} and {3} and Operation_ID in (3,7) and VAT = 0 group by " +
                    "Operation_ID,Operation_Ar_Name " +

                    "union all " +

                    "select Operation_ID, Operation_Ar_Name, 0 As Cr, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Db " +
                    "from QrptVATBASE where Transaction_Dates between {4} and {5}  and Operation_ID = 1 and Db_ISVAT = 'true' and  " +
                    "VAT = 0  group by " +
                    "Operation_ID,Operation_Ar_Name " +

                    "union all " +

                    "select Operation_ID, Operation_Ar_Name, 0 As Cr, sum(((item_price - item_discount) * item_qty) + iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Db " +
                    "from QrptVATBASE where Transaction_Dates between {6} and {7}  and Operation_ID = 4 and VAT = 0 group by " +
                    "Operation_ID,Operation_Ar_Name", FDATE, TDATE, FDATE, TDATE, FDATE, TDATE, FDATE, TDATE);

            return helper.executeQuery(sql);
        }
        /// <summary>
        /// Lists one row per operation, date and invoice, with the account name and VAT number.
        /// Operations 1 and 26 come from the debit side, and operations 2 and 27 from the credit
        /// side. Each side also requires its ISVAT flag. In VAT mode the lists also include 25 and
        /// 30, so the two modes cover different operations. The line value uses the same TAX1LIN
        /// term as getTransactionSummary.
        /// </summary>
        public DataTable getInVATDetails(int FDATE, int TDATE, bool ISVAT)
        {
            string sql = "";
            if(ISVAT)
                sql = string.Format("select  Operation_Ar_Name,Transaction_Dates,INVNO,DB_Name As ACCOUNT,DB_VATNO AS VATNO,0 As Cr,sum(((item_price - item_discount) * item_qty) " +
                    "+ iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Db from QrptVATBASE where Transaction_Dates between {0} and {1} and Operation_ID in (1,26,25) and VAT > 0 " +
                    "and Db_ISVAT = 'true' group by Operation_ID, Operation_Ar_Name,Transaction_Dates,INVNO,DB_Name,DB_VATNO " +
                    "union all " +
                    "select  Operation_Ar_Name,Transaction_Dates,INVNO,Cr_Name As ACCOUNT,Cr_VATNO AS VATNO,sum(((item_price - item_discount) * item_qty) " +
                    "+ iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Cr,0 As Db from QrptVATBASE where Transaction_Dates between {2} and {3} and Operation_ID in (2,27,30) " +
                    "and VAT > 0 and Cr_ISVAT = 'true' group by  Operation_Ar_Name,Transaction_Dates,INVNO,Cr_Name,Cr_VATNO", FDATE, TDATE, FDATE, TDATE);
            else
                sql = string.Format("select  Operation_Ar_Name,Transaction_Dates,INVNO,DB_Name As ACCOUNT,DB_VATNO AS VATNO,0 As Cr,sum(((item_price - item_discount) * item_qty) " +
                    "+ iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Db from QrptVATBASE where Transaction_Dates between {0} and {1} and Operation_ID in (1,26) and VAT = 0 " +
                    "and Db_ISVAT = 'true' group by Operation_ID, Operation_Ar_Name,Transaction_Dates,INVNO,DB_Name,DB_VATNO " +
                    "union all " +
                    "select  Operation_Ar_Name,Transaction_Dates,INVNO,Cr_Name As ACCOUNT,Cr_VATNO AS VATNO,sum(((item_price - item_discount) * item_qty) " +
                    "+ iif(TAX1LIN > 0,((TAX1LIN - item_discount) * item_qty),0)) As Cr,0 As Db from QrptVATBASE where Transaction_Dates between {2} and {3} and Operation_ID in (2,27) " +
                    "and VAT = 0 and Cr_ISVAT = 'true' group by  Operation_Ar_Name,Transaction_Dates,INVNO,Cr_Name,Cr_VATNO", FDATE, TDATE, FDATE, TDATE);
            return helper.executeQuery(sql);
        }
        /// <summary>
        /// Groups by date and account name, without the invoice. INVNO and VATNO are returned as
        /// single-space values so the columns line up with getInVATDetails. The line value here
        /// leaves out the TAX1LIN term. Operations 3 and 7 go to Cr, and operations 4 and 20 go to
        /// Db.
        /// </summary>
        public DataTable getOutVATDetails(int FDATE, int TDATE, bool ISVAT)
        {
            string sql = "";
            if(ISVAT)
                sql = string.Format("select  Operation_Ar_Name,Transaction_Dates,' ' as INVNO,Cr_Name as ACCOUNT,' '  AS VATNO,sum((item_price - item_discount) * item_qty " +
                "" +") As Cr,0 As Db from QrptVATBASE where Transaction_Dates between {0} and {1} and Operation_ID in (3,7) and " +
                "VAT > 0 group by Operation_ID, Operation_Ar_Name,Transaction_Dates,Cr_Name " +
                "union all  " +
                "select  Operation_Ar_Name,Transaction_Dates,' ' as INVNO,Db_NAME as ACCOUNT,' '  AS VATNO,0 as Cr,sum((item_price - item_discount) * item_qty) As Db " +
                "from QrptVATBASE where Transaction_Dates between {2} and {3} and Operation_ID in (4,20) and " +
                "VAT > 0 group by  Operation_Ar_Name,Transaction_Dates,Db_Name", FDATE, TDATE,FDATE,TDATE);
            else
                sql = string.Format("select  Operation_Ar_Name,Transaction_Dates,' ' as INVNO,Cr_Name as ACCOUNT,' '  AS VATNO,sum((item_price - item_discount) * item_qty " +
                "" + ") As Cr,0 As Db from QrptVATBASE where Transaction_Dates between {0} and {1} and Operation_ID in (3,7) and " +
                "VAT = 0 group by Operation_ID, Operation_Ar_Name,Transaction_Dates,Cr_Name " +
                "union all  " +
                "select  Operation_Ar_Name,Transaction_Dates,' ' as INVNO,Db_NAME as ACCOUNT,' '  AS VATNO,0 as Cr,sum((item_price - item_discount) * item_qty) As Db " +
                "from QrptVATBASE where Transaction_Dates between {2} and {3} and Operation_ID in (4,20) and " +
                "VAT = 0 group by  Operation_Ar_Name,Transaction_Dates,Db_Name", FDATE, TDATE, FDATE, TDATE);
            return helper.executeQuery(sql);
        }
        /// <summary>
        /// Operations is a comma-separated list of operation IDs that goes into an IN clause. Only
        /// posted transactions whose operation has vatopr '-' or '+' are read, ordered by operation
        /// and transaction number.
        /// </summary>
        public List<object> getVATTransaction(int FDate,int TDate,string Operations)
        {
            // Every character other than a digit, comma or space is dropped, and a null input
            // becomes an empty string.
            string safeOperations = new string((Operations ?? "").Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
            var dataTable = helper.executeQuery(string.Format("select o.Operation_ID as MOVMNT, Operation_ar_name as TransName," +
                "Transaction_No as INVNO,Transaction_Dates as ISSDAT,Transaction_Title,Transaction_Amount,VATLIN,VATAMT,ourref,yorref,VATNO,VATNAME," +
                "o.vatopr,TAX1AMT from TransactionsTable t, OperationsTable o where t.operation_id = o.operation_id " +
                "and o.vatopr in ('-','+') and Transaction_Dates between {0} and {1}  and o.operation_id in ({2}) and IsPosted = 'true' order by o.operation_id,Transaction_No", 
                FDate,TDate,safeOperations));
            // A null table from the helper is passed straight back to the caller.
            if (dataTable == null) return null;

            // Rows of operations 25 and 30 with a zero VATLIN are removed. Delete only marks a
            // row. AcceptChanges then takes the rows out, so the loop below never reads a deleted
            // row, which would throw.
            DataRow[] deletedRows = dataTable.Select("MOVMNT in (25,30) and VATLIN = 0");
            foreach (DataRow row in deletedRows)
                row.Delete();

            if (deletedRows.Length > 0)
                dataTable.AcceptChanges();

            List<object> r = new List<object>();
            foreach (DataRow mRow in dataTable.Rows)
            {
                // The reference uses ourref and falls back to yorref when ourref is empty.
                string refr = "";
                if (mRow["ourref"].ToString() != "") refr = mRow["ourref"].ToString();
                else refr = mRow["yorref"].ToString();

                int MOVMNT = 0;
                int.TryParse(mRow["MOVMNT"].ToString(), out MOVMNT);

                decimal TRASAMT = 0;
                decimal FVATAMT = 0;
                decimal VATLIN = 0;
                decimal TAX1AMT = 0;

                decimal.TryParse(mRow["TAX1AMT"].ToString(), out TAX1AMT);
                decimal.TryParse(mRow["Transaction_Amount"].ToString(), out TRASAMT);
                // TAX1AMT is added to the transaction amount before any sign change, so it is
                // included in Transaction_Amount and in NOTVATAMT.
                TRASAMT += TAX1AMT;
                decimal.TryParse(mRow["VATLIN"].ToString(), out VATLIN);
                decimal.TryParse(mRow["VATAMT"].ToString(), out FVATAMT);
                // For operations 2, 4, 20, 30 and 27, the amount and the VAT amount are negated.
                // For example, with amount 100, TAX1AMT 10 and VATAMT 15 on operation 4, the row
                // gets Transaction_Amount -110, VATAMT -15 and NOTVATAMT -95.
                if (MOVMNT == 2 || MOVMNT == 4 || MOVMNT == 20 || MOVMNT == 30 || MOVMNT == 27)
                {
                    TRASAMT *= -1;
                    FVATAMT *= -1;
                }

                // VATLIN gets its sign from the operation's vatopr instead of the operation list
                // above. The value is trimmed so that padded text still matches.
                if (mRow["vatopr"].ToString().Trim() == "-")
                    VATLIN *= -1;

                // NOTVATAMT is computed after the sign changes, so it has the same sign as the
                // amount. The other fields are copied from the row as stored.
                r.Add(new
                {
                    MOVMNT = mRow["MOVMNT"],
                    TransName = mRow["TransName"],
                    INVNO = mRow["INVNO"],
                    Ref = refr,
                    ISSDAT = mRow["ISSDAT"],
                    Transaction_Title = mRow["Transaction_Title"],
                    Transaction_Amount = TRASAMT,
                    VATAMT = FVATAMT,
                    NOTVATAMT = (TRASAMT - FVATAMT),
                    VATLIN = VATLIN,
                    VATNO = mRow["VATNO"],
                    VATNAME = mRow["VATNAME"],
                    VATOPR = mRow["vatopr"]
                });
            }

            return r;
        }
            
    }
}
