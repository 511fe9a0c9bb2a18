/*
 * Reads and repairs invoice data kept as header rows in TransactionsTable and line rows in
 * TransactionsDetailsTable, matched either by Transaction_ID or by invoice number with
 * Operation_ID. The get methods build SQL text and fill DataTables through the inherited con, cmd
 * and adapt members. The Fix methods run UPDATE statements on those same members, so each call
 * replaces the cmd and adapt left by the one before. getCruptedInv and getNotJointInv check each
 * header against its lines and return the mismatches in the shape CreateTable builds. Methods that
 * call Connect and disConnect themselves stand alone. getInvDT, getEmptMCNORows and every Fix
 * method except FixMisedData do not, and GConnect and GDisconnect let a caller bracket a batch of
 * them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.DB
{
    class cFixing : cDB
    {


        /// <summary>
        /// Lists the detail lines with Operation_ID 3 whose Transaction_ID is still 0, with
        /// Operation_ID aliased as MOVMNT, so each row's INVNO and MOVMNT match the arguments
        /// FixMisedData filters on.
        /// </summary>
        public DataTable getMisedData()
        {
            Connect();
            string sql = "Select ID,INVNO,Operation_ID as MOVMNT,INVLN,Item_Code from TransactionsDetailsTable where Transaction_ID = 0 and Operation_ID = 3";
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
                // The SQL error is rethrown to the caller after the finally block has run
                // disConnect; an empty table simply means no such lines exist.
                throw;
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Returns each Operation_ID with its name column. An SQL error is caught and not rethrown,
        /// so the caller gets an empty or partly filled table rather than an exception.
        /// </summary>
        public DataTable lstOperation()
        {
            Connect();
            string sql = "Select Operation_ID,Operation_Ar_Name from OperationsTable";
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Points every detail line with this INVNO and Operation_ID at Tr_ID, whatever
        /// Transaction_ID those lines held before. It never calls Connect, so con must already be
        /// usable.
        /// </summary>
        public void FixInvoiceID(int Tr_ID, int InvNO, int MOVMNT)
        {
            string sql = string.Format("update TransactionsDetailsTable set Transaction_ID = {0}  where INVNO  = {1} and Operation_ID = {2} ", Tr_ID, InvNO, MOVMNT);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            int i = 0;
            try
            {
                i = cmd.ExecuteNonQuery();
                // When no detail line matched and MOVMNT is 3, the header found by Tr_ID, InvNO
                // and MOVMNT gets amount and discount 0. For example, InvNO 15 with MOVMNT 3 and
                // no lines zeroes that header. Other MOVMNT values leave the header untouched.
                if (i == 0 && MOVMNT == 3)
                {
                    sql = string.Format("update TransactionsTable set Transaction_Amount = 0,Transaction_Discount=0  where Transaction_ID = {0} and  Transaction_No  = {1} and Operation_ID = {2} ", Tr_ID, InvNO, MOVMNT);
                    cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                    i = cmd.ExecuteNonQuery();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
                // The error is rethrown, and since there is no finally here, the connection stays
                // as the caller left it.
                throw;
            }
        }
        /// <summary>
        /// Finds posted headers of one Operation_ID, with Transaction_Dates between FDate and TDate
        /// inclusive, whose Transaction_Amount differs from the sum of their lines' Item_qty *
        /// (Item_Price - Item_Discount). For example, a header of 100 whose lines give 2 * (30 - 5)
        /// = 50 yields a row with HTOTAL 100 and DTOTAL 50.
        /// </summary>
        public DataTable getCruptedInv(int Operation_ID, int FDate, int TDate)
        {
            Connect();
            string sql = string.Format("Select Transaction_ID,Transaction_No,Operation_ID,Book_ID,Transaction_Amount As Amount,Transaction_Discount,Transaction_Dates from TransactionsTable where  Operation_ID = {0} and IsPosted = 'true' and Transaction_Dates between {1} and {2}", Operation_ID, FDate, TDate);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            DataTable dt2 = CreateTable();
            try
            {
                adapt.Fill(dt);
                // Fill has already loaded dt in full, so one scalar query per header can run on
                // the same con while the loop reads dt.
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    int Tr_ID = int.Parse(dt.Rows[i]["Transaction_ID"].ToString());
                    decimal InvAmt = decimal.Parse(dt.Rows[i]["Amount"].ToString());
                    decimal InvDiscount = decimal.Parse(dt.Rows[i]["Transaction_Discount"].ToString());
                    sql = string.Format("select sum(Item_qty * (Item_Price - Item_Discount)) from TransactionsDetailsTable where Transaction_ID = {0}", Tr_ID);
                    cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                    decimal totTemp = 0;
                    try
                    {
                        // With no lines, SUM yields NULL, which ExecuteScalar returns as DBNull.
                        // Its empty text fails decimal.Parse, so totTemp stays 0 and a header with
                        // a non-zero amount is reported.
                        totTemp = decimal.Parse(cmd.ExecuteScalar().ToString());
                    }
                    catch (FormatException)
                    {
                    }
                    if (totTemp != InvAmt)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["ID"] = Tr_ID;
                        dr["INVNO"] = int.Parse(dt.Rows[i]["Transaction_No"].ToString());
                        dr["MOVMNT"] = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                        // Names such as Book, HTotal and BOOK_ID differ only in case from the
                        // names CreateTable and the query give; DataTable column lookup falls back
                        // to a case-insensitive match, so they resolve.
                        dr["Book"] = int.Parse(dt.Rows[i]["BOOK_ID"].ToString());
                        dr["HTotal"] = decimal.Parse(dt.Rows[i]["Amount"].ToString());
                        dr["DTotal"] = totTemp;
                        dr["Transaction_Dates"] = int.Parse(dt.Rows[i]["Transaction_Dates"].ToString());
                        dt2.Rows.Add(dr);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
                // The error is rethrown after disConnect runs, and the rows gathered in dt2 so far
                // are not returned.
                throw;
            }
            finally
            {
                disConnect();
            }
            return dt2;
        }
        /// <summary>
        /// Finds posted headers with Transaction_Amount above 0, in the given Operation_ID and
        /// inclusive date range, that have no detail lines at all. Its rows fill only ID, INVNO,
        /// MOVMNT and BOOK; HTOTAL, DTOTAL and Transaction_Dates stay DBNull.
        /// </summary>
        public DataTable getNotJointInv(int Operation_ID, int FDate, int TDate)
        {
            Connect();
            string sql = string.Format("Select Transaction_ID,Transaction_No,Operation_ID,Book_ID,Transaction_Amount+Transaction_Discount As Amount,Transaction_Dates from TransactionsTable where  Operation_ID = {0} and IsPosted = 'true' and Transaction_Amount > 0 and Transaction_Dates between {1} and {2}", Operation_ID, FDate, TDate);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            DataTable dt2 = CreateTable();
            try
            {
                adapt.Fill(dt);
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    int Tr_ID = int.Parse(dt.Rows[i]["Transaction_ID"].ToString());
                    decimal InvAmt = decimal.Parse(dt.Rows[i]["Amount"].ToString());
                    sql = string.Format("select Count(*) from TransactionsDetailsTable where Transaction_ID = {0}", Tr_ID);
                    cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                    decimal totTemp = 0;
                    try
                    {
                        // If the count cannot be read or parsed, the catch keeps totTemp at 0, so
                        // that header is listed as having no lines.
                        totTemp = decimal.Parse(cmd.ExecuteScalar().ToString());
                    }
                    catch (Exception)
                    {
                    }
                    if (totTemp == 0)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["ID"] = Tr_ID;
                        dr["INVNO"] = int.Parse(dt.Rows[i]["Transaction_No"].ToString());
                        dr["MOVMNT"] = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                        dr["BOOK"] = int.Parse(dt.Rows[i]["Book_ID"].ToString());
                        dt2.Rows.Add(dr);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Unlike getCruptedInv, an SQL error here is caught, and whatever rows were
                // gathered before it are still returned.
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt2;
        }
        /// <summary>
        /// Builds the result schema that getCruptedInv and getNotJointInv fill: HTOTAL and DTOTAL
        /// as Decimal, and every other column as Int32.
        /// </summary>
        private DataTable CreateTable()
        {
            DataTable dt = new DataTable();

            DataColumn ID = new DataColumn("ID", System.Type.GetType("System.Int32"));
            dt.Columns.Add(ID);
            DataColumn INVNO = new DataColumn("INVNO", System.Type.GetType("System.Int32"));
            dt.Columns.Add(INVNO);
            DataColumn MOVMNT = new DataColumn("MOVMNT", System.Type.GetType("System.Int32"));
            dt.Columns.Add(MOVMNT);
            DataColumn HTotal = new DataColumn("HTOTAL", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(HTotal);
            DataColumn DTotal = new DataColumn("DTOTAL", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(DTotal);
            DataColumn BOOK = new DataColumn("BOOK", System.Type.GetType("System.Int32"));
            dt.Columns.Add(BOOK);
            DataColumn Transaction_Date = new DataColumn("Transaction_Dates", System.Type.GetType("System.Int32"));
            dt.Columns.Add(Transaction_Date);
            return dt;
        }

        /// <summary>
        /// Reads every header sorted by Transaction_No, with issyear and the ID, INVNO, MOVMNT and
        /// BOOK aliases. The ID value is what FixYearField, FixINVNOMOVMNT and getInvDT take as
        /// Tr_ID, since each filters on Transaction_ID.
        /// </summary>
        public DataTable getInvHD()
        {
            Connect();
            string sql = string.Format("Select Transaction_ID as ID,Transaction_No as INVNO,Transaction_Dates,Operation_ID as MOVMNT,issyear,Book_ID as BOOK from TransactionsTable order by Transaction_No");
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Returns the ID and INVLN of one header's detail rows, ordered by ID. It runs on con
        /// without calling Connect, and an SQL error leaves the table empty.
        /// </summary>
        public DataTable getInvDT(int Tr_ID)
        {
            string sql = string.Format("Select ID,INVLN from TransactionsDetailsTable where Transaction_ID = {0} order by ID", Tr_ID);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Returns the Transaction_ID of every header whose MCNO is NULL; like getInvDT, it expects
        /// con to be connected already.
        /// </summary>
        public DataTable getEmptMCNORows()
        {
            string sql = string.Format("Select Transaction_ID from TransactionsTable  where MCNO is null");
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// mcno is passed as a parameter, and a null mcno is stored as an empty string rather than
        /// NULL, so the header no longer appears in getEmptMCNORows.
        /// </summary>
        public void Fix_MCNO(string mcno, int ID)
        {
            string sql = string.Format("update TransactionsTable set MCNO = @mcno  where Transaction_ID  = {0} ", ID);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@mcno", mcno ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
        }

        /// <summary>
        /// Sets issyear on the header whose Transaction_ID is Tr_ID; SQL errors are caught and not
        /// passed on.
        /// </summary>
        public void FixYearField(int Tr_ID, int issyear)
        {
            string sql = string.Format("update TransactionsTable set issyear = {0}  where Transaction_ID  = {1} ", issyear, Tr_ID);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
        }
        /// <summary>
        /// Copies a header's INVNO and MOVMNT onto all of its detail lines, matched by
        /// Transaction_ID, so lookups by invno and operation_id, such as getDetailsTotals, reach
        /// them.
        /// </summary>
        public void FixINVNOMOVMNT(int Tr_ID, int INVNO, int MOVMNT)
        {
            string sql = string.Format("update TransactionsDetailsTable set INVNO = {0},Operation_ID = {1}  where Transaction_ID  = {2} ", INVNO, MOVMNT, Tr_ID);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
        }
        /// <summary>
        /// Tr_ID is compared with the detail row's own ID column, the ID that getInvDT returns, so
        /// each call updates a single line with the given INVLN.
        /// </summary>
        public void FixINVLN(int Tr_ID, int INVLN)
        {
            string sql = string.Format("update TransactionsDetailsTable set INVLN = {0}  where ID  = {1} ", INVLN, Tr_ID);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
        }
        /// <summary>
        /// GConnect and GDisconnect expose Connect and disConnect, so a caller can bracket several
        /// calls to the methods here that do not connect themselves.
        /// </summary>
        public void GConnect()
        {
            Connect();
        }
        public void GDisconnect()
        {
            disConnect();
        }
        /// <summary>
        /// Lists headers whose IsPosted is 'false' across all Operation_IDs, sorted by
        /// Transaction_No, using getInvDT-style aliases as in getInvHD plus Amount.
        /// </summary>
        public DataTable getNotPosted()
        {
            Connect();
            string sql = string.Format("Select Transaction_ID as ID,Transaction_No as INVNO,Transaction_Dates,Operation_ID as MOVMNT,issyear,Book_ID as BOOK,Transaction_Amount As Amount from TransactionsTable where IsPosted = 'false' order by Transaction_No");
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Works like the parameterless overload, but only for one Operation_ID.
        /// </summary>
        public DataTable getNotPosted(int MOVMNT)
        {
            Connect();
            string sql = string.Format("Select Transaction_ID as ID,Transaction_No as INVNO,Transaction_Dates,Operation_ID as MOVMNT,issyear,Book_ID as BOOK,Transaction_Amount As Amount from TransactionsTable where Operation_ID = {0} and  IsPosted = 'false' order by Transaction_No", MOVMNT);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Filters on Operation_ID and Transaction_No only, so the same number in different books
        /// returns several rows.
        /// </summary>
        public DataTable getTransactionHD(int MOVMNT,int INVNO)
        {
            Connect();
            string sql = string.Format("Select Transaction_ID as ID,Transaction_No as INVNO,Transaction_Dates,Operation_ID as MOVMNT,issyear,Book_ID as BOOK,Transaction_Amount As Amount from TransactionsTable where Operation_ID = {0} and Transaction_No = {1}",MOVMNT,INVNO);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt;
        }

        /// <summary>
        /// When a header's lines sum to 0 by Item_qty * Item_Price, it sets isPosted 'true', amount
        /// and discount 0 and a fixed Arabic title. No lines give a NULL sum whose empty text
        /// TryParse rejects, leaving totTemp at 0, so that header is closed as well. Lines of 2 *
        /// 10 give 20 and leave the header unchanged. Any exception is caught.
        /// </summary>
        public void Fix_UnPosted_Invocie(int Tr_ID)
        {
            string sql = string.Format("select sum(Item_qty * Item_Price) from TransactionsDetailsTable where Transaction_ID = {0}", Tr_ID);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            decimal totTemp = 0;
            try
            {
                decimal.TryParse(cmd.ExecuteScalar().ToString(), out totTemp);
                if (totTemp == 0)
                {
                    sql = string.Format("update  TransactionsTable set isPosted = 'true',Transaction_Title= 'إلغاء آلي لفاتورة فارغة',Transaction_Amount = 0,Transaction_Discount = 0 where Transaction_ID = {0}", Tr_ID);
                    cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception E)
            {
                var z = E.ToString();
            }
        }
        /// <summary>
        /// Attaches to Tr_ID only the lines that still hold Transaction_ID 0 for this INVNO and
        /// Operation_ID, so lines already linked elsewhere keep their link. It connects and
        /// disconnects on its own.
        /// </summary>
        public void FixMisedData(int Tr_ID,int INVNO,int MOVMNT,int BOOKNO)
        {
            Connect();
            string sql = string.Format("update TransactionsDetailsTable set Transaction_ID = {0}  where INVNO = {1} and Operation_ID = {2} and Transaction_ID = 0",Tr_ID,INVNO,MOVMNT);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
             try
            {
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
        }
        /// <summary>
        /// Sums Item_qty * Item_Price over lines with this invno and operation_id, ignoring
        /// discounts. A NULL sum from no lines fails decimal.Parse and ends as 0, as does any other
        /// error.
        /// </summary>
        public decimal getDetailsTotals(int INVNO, int MOVMNT, int BOOKNO)
        {
            Connect();
            string sql = string.Format("select sum(item_qty * item_price) from TransactionsDetailsTable where invno = {0} and operation_id = {1} ", INVNO, MOVMNT);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            decimal tempTotal = 0;
            try
            {
                tempTotal = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            catch (Exception)
            {
                tempTotal = 0;
            }
            finally
            {
                disConnect();
            }
            return tempTotal;
        }
        /// <summary>
        /// Returns Transaction_Amount - Transaction_Discount for the matching header, for example
        /// 120 - 20 = 100. With no matching header, ExecuteScalar returns null, ToString throws,
        /// and the general catch returns 0; a NULL amount also ends as 0.
        /// </summary>
        public decimal getInvTotal(int INVNO,int MOVMNT,int BOOKNO)
        {
            Connect();
            string sql = string.Format("select Transaction_Amount - Transaction_Discount  from TransactionsTable where Transaction_No = {0} and Operation_ID = {1} and  Book_ID = {2}",INVNO,MOVMNT,BOOKNO);
            cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            decimal tempTotal = 0;
            try
            {
                tempTotal = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                var z = ex.ToString();
            }
            catch (Exception)
            {
                tempTotal = 0;
            }
            finally
            {
                disConnect();
            }
            return tempTotal;
        }
    }
}
