/*
 * Reads and writes transaction header rows in a local database and, for some calls, in a remote
 * one reached through cSingletone.RemoteDB. Writes go either through the PTransactions stored
 * procedure (Save, Send, Load) or through SQL text built with string.Format, where text values
 * first pass through SqlText and comma lists through SqlIntList. Rows read from TransactionsTable
 * become entities through getList, and rows from QTransactions through getObj, which accepts more
 * blank or absent columns. NotSentList reads unsent local rows, Send writes rows to the remote
 * side, NotLoadedList reads unsent remote rows, Load writes rows locally, and MarkAsSent and
 * MarkAsLoaded set isSent locally and remotely. Numbering helpers derive the next Transaction_No,
 * number ranges and per-day sequence positions from the stored rows.
 */
using DAL;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class TransactionsHD
    {
        /// <summary>
        /// The helper is bound to the cSingletone.db connection when the object is built, and most
        /// methods share it. Send, NotLoadedList, MarkAsLoaded and getRemoteBranchInvoicesByDate
        /// create their own helper on cSingletone.RemoteDB instead, so only those touch the remote
        /// database.
        /// </summary>
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Passes every header field to PTransactions on the local database and returns the
        /// procedure's return value as an int. The parameter names must match the procedure's
        /// parameter names, because they are bound by name and not by position.
        /// </summary>
        public int Save(Entity.TransactionsHD hd)
        {
            List<SqlParameter> prm = new List<SqlParameter>();
            prm.Add(new SqlParameter("Transaction_ID", hd.Transaction_ID));
            prm.Add(new SqlParameter("Operation_ID", hd.Operation_ID));
            prm.Add(new SqlParameter("Transaction_No", hd.Transaction_No));
            prm.Add(new SqlParameter("Transaction_Dates", hd.Transaction_Dates));
            prm.Add(new SqlParameter("issyear", hd.issyear));
            prm.Add(new SqlParameter("Dt_Account_ID", hd.Dt_Account_ID));
            prm.Add(new SqlParameter("Cr_Account_ID", hd.Cr_Account_ID));
            prm.Add(new SqlParameter("Transaction_Title", hd.Transaction_Title));
            prm.Add(new SqlParameter("Transaction_Total", hd.Transaction_Total));
            prm.Add(new SqlParameter("Transaction_Amount", hd.Transaction_Amount));
            prm.Add(new SqlParameter("Transaction_Discount", hd.Transaction_Discount));
            prm.Add(new SqlParameter("Currency_ID", hd.Currency_ID));
            prm.Add(new SqlParameter("Tr_Note", hd.Tr_Note));
            prm.Add(new SqlParameter("User_ID", hd.User_ID));
            prm.Add(new SqlParameter("Book_ID", hd.Book_ID));
            prm.Add(new SqlParameter("Br_ID", hd.Br_ID));
            prm.Add(new SqlParameter("IsPosted", hd.IsPosted));
            prm.Add(new SqlParameter("tim", hd.Tim));
            prm.Add(new SqlParameter("Customer_ID", hd.Customer_ID));
            prm.Add(new SqlParameter("Method_ID", hd.Method_ID));
            prm.Add(new SqlParameter("Ref_ID", hd.Ref_ID));
            prm.Add(new SqlParameter("MCNO", hd.MCNO));
            prm.Add(new SqlParameter("Cash_Amount", hd.Cash_Amount));
            prm.Add(new SqlParameter("Card_Amount", hd.Card_Amount));
            prm.Add(new SqlParameter("PAID", hd.PAID));
            prm.Add(new SqlParameter("VATLIN", hd.VATLIN));
            prm.Add(new SqlParameter("DISCTYPE", hd.DISCTYPE));
            prm.Add(new SqlParameter("SALCODE", hd.SALCODE));
            prm.Add(new SqlParameter("SALNAME", hd.SALNAME));
            prm.Add(new SqlParameter("shift", hd.shift));
            prm.Add(new SqlParameter("Company_No", hd.Company_No));
            prm.Add(new SqlParameter("ourref", hd.ourref));
            prm.Add(new SqlParameter("yorref", hd.yorref));
            prm.Add(new SqlParameter("digSig", hd.digSig));
            prm.Add(new SqlParameter("shiftDAY", hd.shiftDAY));
            prm.Add(new SqlParameter("VATNO", hd.VATNO));
            prm.Add(new SqlParameter("VATNAME", hd.VATNAME));
            prm.Add(new SqlParameter("VATAMT", hd.VATAMT));
            prm.Add(new SqlParameter("TAX1", hd.TAX1));
            prm.Add(new SqlParameter("TAX1AMT", hd.TAX1AMT));
            prm.Add(new SqlParameter("CostCenterNo", hd.CostCenterNo));
            prm.Add(new SqlParameter("CostCenterDsc", hd.CostCenterDsc));
            prm.Add(new SqlParameter("UUID", hd.UUID));
            prm.Add(new SqlParameter("InvType", hd.InvType));
            prm.Add(new SqlParameter("ExNote", hd.ExNote));
            prm.Add(new SqlParameter("GLN", hd.GLN));
            prm.Add(new SqlParameter("Prescription", hd.Prescription));
            prm.Add(new SqlParameter("supplier_id", hd.supplier_id));
            prm.Add(new SqlParameter("Transfare_Amount", hd.Transfare_Amount));
            prm.Add(new SqlParameter("PROCODE", hd.PROCODE));
            prm.Add(new SqlParameter("PRODESC", hd.PRODESC));
            prm.Add(new SqlParameter("Transfare_Ref", hd.Transfare_Ref));
            prm.Add(new SqlParameter("BankDevAccID", hd.BankDevAccID));
            prm.Add(new SqlParameter("CarID", hd.CarID));
            prm.Add(new SqlParameter("DriverID", hd.DriverID));
            // A parameter with no name and ReturnValue direction carries the procedure's integer
            // return code back after the call. It is added last so that it doesn't shift the named
            // inputs.
            SqlParameter prm2 = new SqlParameter();
            prm2.Direction = ParameterDirection.ReturnValue;
            prm.Add(prm2);
            helper.executeProcedure("PTransactions", prm);
            string x = helper.LastError;
            // A null or empty return value gives 0, while a value that is not an integer makes
            // int.Parse throw.
            if (prm2.Value != null && prm2.Value.ToString() != "")
                return int.Parse(prm2.Value.ToString());
            else
                return 0;
        }
        /// <summary>
        /// Removes the TransactionsTable row with this Transaction_ID on the local database and
        /// passes on the int that executeCommand returns.
        /// </summary>
        public int Delete(int TrID)
        {
            return helper.executeCommand(string.Format("delete from TransactionsTable where Transaction_ID = {0}", TrID));
        }
        /// <summary>
        /// Writes a header to the remote database through the same PTransactions procedure. It
        /// passes only the fields from Transaction_ID through MCNO, not the total, tax, payment or
        /// other later fields that Save sends.
        /// </summary>
        public int Send(Entity.TransactionsHD hd)
        {
            DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.RemoteDB);
            List<SqlParameter> prm = new List<SqlParameter>();
            // This sets Transaction_ID to 0 on the caller's object itself, not on a copy, so the
            // caller sees the cleared id after the call.
            hd.Transaction_ID = 0;
            prm.Add(new SqlParameter("Transaction_ID", hd.Transaction_ID));
            prm.Add(new SqlParameter("Operation_ID", hd.Operation_ID));
            prm.Add(new SqlParameter("Transaction_No", hd.Transaction_No));
            prm.Add(new SqlParameter("Transaction_Dates", hd.Transaction_Dates));
            prm.Add(new SqlParameter("issyear", hd.issyear));
            prm.Add(new SqlParameter("Dt_Account_ID", hd.Dt_Account_ID));
            prm.Add(new SqlParameter("Cr_Account_ID", hd.Cr_Account_ID));
            prm.Add(new SqlParameter("Transaction_Title", hd.Transaction_Title));
            prm.Add(new SqlParameter("Transaction_Amount", hd.Transaction_Amount));
            prm.Add(new SqlParameter("Transaction_Discount", hd.Transaction_Discount));
            prm.Add(new SqlParameter("Currency_ID", hd.Currency_ID));
            prm.Add(new SqlParameter("Tr_Note", hd.Tr_Note));
            prm.Add(new SqlParameter("User_ID", hd.User_ID));
            prm.Add(new SqlParameter("Book_ID", hd.Book_ID));
            prm.Add(new SqlParameter("Br_ID", hd.Br_ID));
            prm.Add(new SqlParameter("IsPosted", hd.IsPosted));
            prm.Add(new SqlParameter("tim", hd.Tim));
            prm.Add(new SqlParameter("Customer_ID", hd.Customer_ID));
            prm.Add(new SqlParameter("Method_ID", hd.Method_ID));
            prm.Add(new SqlParameter("Ref_ID", hd.Ref_ID));
            prm.Add(new SqlParameter("MCNO", hd.MCNO));
            SqlParameter prm2 = new SqlParameter();
            prm2.Direction = ParameterDirection.ReturnValue;
            prm.Add(prm2);
            helper.executeProcedure("PTransactions", prm);
            if (prm2.Value != null && prm2.Value.ToString() != "")
                return int.Parse(prm2.Value.ToString());
            else
                return 0;
        }
        /// <summary>
        /// Writes a header to the local database through PTransactions with the same field subset
        /// as Send. The assignments inside the argument list set Transaction_ID, Cr_Account_ID and
        /// Dt_Account_ID to 0 on the caller's object before each value is read.
        /// </summary>
        public int Load(Entity.TransactionsHD hd)
        {
            List<SqlParameter> prm = new List<SqlParameter>();
            prm.Add(new SqlParameter("Transaction_ID", hd.Transaction_ID = 0));
            prm.Add(new SqlParameter("Operation_ID", hd.Operation_ID));
            prm.Add(new SqlParameter("Transaction_No", hd.Transaction_No));
            prm.Add(new SqlParameter("Transaction_Dates", hd.Transaction_Dates));
            prm.Add(new SqlParameter("issyear", hd.issyear));
            prm.Add(new SqlParameter("Cr_Account_ID", hd.Cr_Account_ID = 0));
            prm.Add(new SqlParameter("Dt_Account_ID", hd.Dt_Account_ID = 0));
            prm.Add(new SqlParameter("Transaction_Title", hd.Transaction_Title));
            prm.Add(new SqlParameter("Transaction_Amount", hd.Transaction_Amount));
            prm.Add(new SqlParameter("Transaction_Discount", hd.Transaction_Discount));
            prm.Add(new SqlParameter("Currency_ID", hd.Currency_ID));
            prm.Add(new SqlParameter("Tr_Note", hd.Tr_Note));
            prm.Add(new SqlParameter("User_ID", hd.User_ID));
            prm.Add(new SqlParameter("Book_ID", hd.Book_ID));
            prm.Add(new SqlParameter("Br_ID", hd.Br_ID));
            prm.Add(new SqlParameter("IsPosted", hd.IsPosted));
            prm.Add(new SqlParameter("tim", hd.Tim));
            prm.Add(new SqlParameter("Customer_ID", hd.Customer_ID));
            prm.Add(new SqlParameter("Method_ID", hd.Method_ID));
            prm.Add(new SqlParameter("Ref_ID", hd.Ref_ID));
            prm.Add(new SqlParameter("MCNO", hd.MCNO));
            SqlParameter prm2 = new SqlParameter();
            prm2.Direction = ParameterDirection.ReturnValue;
            prm.Add(prm2);
            helper.executeProcedure("PTransactions", prm);
            if (prm2.Value != null && prm2.Value.ToString() != "")
                return int.Parse(prm2.Value.ToString());
            else
                return 0;
        }
        /// <summary>
        /// Sets isSent on the local rows that match year, operation, number and book. The update
        /// runs through executeScalar, and its result is discarded.
        /// </summary>
        public void MarkAsSent(Entity.TransactionsHD hd)
        {
            string sql = string.Format("update TransactionsTable set isSent = {0} where issyear = {1} and Operation_ID = {2} and Transaction_No = {3} and Book_ID = {4}", hd.isSent, hd.issyear, hd.Operation_ID, hd.Transaction_No, hd.Book_ID);
            helper.executeScalar(sql);
        }
        /// <summary>
        /// Maps TransactionsTable rows to full entities. The id, date, account, user, book, branch,
        /// customer, method, reference and currency columns go through int.Parse, and IsPosted goes
        /// through bool.Parse, so a NULL in any of these (which reads as an empty string) throws
        /// FormatException. An empty table gives an empty list.
        /// </summary>
        public List<Entity.TransactionsHD> getList(DataTable dt)
        {
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.TransactionsHD hd = new Entity.TransactionsHD();
                hd.Transaction_ID = int.Parse(dt.Rows[i]["Transaction_ID"].ToString());
                hd.Operation_ID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                hd.Transaction_No = int.Parse(dt.Rows[i]["Transaction_No"].ToString());
                hd.Transaction_Dates = int.Parse(dt.Rows[i]["Transaction_Dates"].ToString());
                hd.issyear = int.Parse(dt.Rows[i]["issyear"].ToString());
                hd.Dt_Account_ID = int.Parse(dt.Rows[i]["Dt_Account_ID"].ToString());
                hd.Cr_Account_ID = int.Parse(dt.Rows[i]["Cr_Account_ID"].ToString());
                hd.User_ID = int.Parse(dt.Rows[i]["User_ID"].ToString());
                hd.Book_ID = int.Parse(dt.Rows[i]["Book_ID"].ToString());
                hd.Br_ID = int.Parse(dt.Rows[i]["Br_ID"].ToString());
                hd.Customer_ID = int.Parse(dt.Rows[i]["Customer_ID"].ToString());
                hd.Method_ID = int.Parse(dt.Rows[i]["Method_ID"].ToString());
                hd.Ref_ID = int.Parse(dt.Rows[i]["Ref_ID"].ToString());
                hd.IsPosted = bool.Parse(dt.Rows[i]["IsPosted"].ToString());
                hd.Transaction_Title = dt.Rows[i]["Transaction_Title"].ToString();
                hd.Tr_Note = dt.Rows[i]["Tr_Note"].ToString();
                hd.Tim = dt.Rows[i]["Tim"].ToString();
                hd.MCNO = dt.Rows[i]["MCNO"].ToString();
                // A NULL cell is DBNull, whose ToString is empty, so this check catches NULLs. The
                // ?. never fires, because the indexer returns DBNull and not null, and an absent
                // column still throws.
                if (dt.Rows[i]["Transaction_Total"]?.ToString() != "")
                    hd.Transaction_Total = decimal.Parse(dt.Rows[i]["Transaction_Total"].ToString());
                else
                    hd.Transaction_Total = decimal.Zero;
                hd.Transaction_Discount = decimal.Parse(dt.Rows[i]["Transaction_Discount"].ToString());
                hd.Transaction_Amount = decimal.Parse(dt.Rows[i]["Transaction_Amount"].ToString());
                hd.Currency_ID = int.Parse(dt.Rows[i]["Currency_ID"].ToString());
                if (dt.Rows[i]["isSent"]?.ToString() != "")
                    hd.isSent = int.Parse(dt.Rows[i]["isSent"].ToString());
                else
                    hd.isSent = 0;
                // A blank TAX1 or TAX1AMT becomes 1 here, not 0.
                if (dt.Rows[i]["TAX1"]?.ToString() != "")
                    hd.TAX1 = decimal.Parse(dt.Rows[i]["TAX1"].ToString());
                else
                    hd.TAX1 = 1;
                if (dt.Rows[i]["TAX1AMT"]?.ToString() != "")
                    hd.TAX1AMT = decimal.Parse(dt.Rows[i]["TAX1AMT"].ToString());
                else
                    hd.TAX1AMT = 1;
                if (dt.Rows[i]["ExNote"]?.ToString() != "")
                    hd.ExNote = dt.Rows[i]["ExNote"].ToString();
                else
                    hd.ExNote = "";
                li.Add(hd);
            }
            return li;
        }
        /// <summary>
        /// Local rows whose isSent is NULL or 0, mapped through getList.
        /// </summary>
        public List<Entity.TransactionsHD> NotSentList()
        {
            return getList(helper.executeQuery("select * from TransactionsTable where  isSent is null or isSent = 0"));
        }
        /// <summary>
        /// Runs the same unsent-row query as NotSentList, but against the remote database.
        /// </summary>
        public List<Entity.TransactionsHD> NotLoadedList()
        {
            DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.RemoteDB);
            return getList(helper.executeQuery("select * from TransactionsTable where  isSent is null or isSent = 0"));
        }
        /// <summary>
        /// Runs the same isSent update as MarkAsSent, but against the remote database through its
        /// own helper.
        /// </summary>
        public void MarkAsLoaded(Entity.TransactionsHD hd)
        {
            DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.RemoteDB);
            string sql = string.Format("update TransactionsTable set isSent = {0} where issyear = {1} and Operation_ID = {2} and Transaction_No = {3} and Book_ID = {4}", hd.isSent, hd.issyear, hd.Operation_ID, hd.Transaction_No, hd.Book_ID);
            helper.executeScalar(sql);
        }
        /// <summary>
        /// Finds a QTransactions row by year, operation, number and MCNO. MCNO is compared as a
        /// quoted string, and the method returns null when nothing matches. If several rows match,
        /// only the first one is mapped.
        /// </summary>
        public Entity.TransactionsHD getByNumber(Entity.TransactionsHD hd)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from QTransactions where issyear = {0} and  Operation_ID = {1} and Transaction_No = {2} and MCNO = '{3}'",
            hd.issyear, hd.Operation_ID, hd.Transaction_No, SqlText(hd.MCNO)));
            if (dt != null && dt.Rows.Count > 0)
                return getObj(dt.Rows[0]);
            else
                return null;
        }
        /// <summary>
        /// Lists QTransactions rows whose integer date falls between FDate and TDate inclusive for
        /// one MCNO. MOVMNT is a comma list of operation ids; for example "3, 7" becomes the filter
        /// Operation_ID in (3,7).
        /// </summary>
        public List<Entity.TransactionsHD> ListSalesInvoice(int FDate, int TDate, int MCNO, string MOVMNT)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from QTransactions where Transaction_Dates between {0} and  {1} and MCNO = {2} and Operation_ID in ({3})", FDate, TDate, MCNO, SqlIntList(MOVMNT)));
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            foreach (DataRow row in dt.Rows)
                li.Add(getObj(row));
            return li;
        }
        /// <summary>
        /// Returns the QTransactions row with this id through getObj, or null when there is none.
        /// </summary>
        public Entity.TransactionsHD getByTrID(int TrID)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from QTransactions where Transaction_ID = {0}", TrID));
            if (dt != null && dt.Rows.Count > 0)
                return getObj(dt.Rows[0]);
            else
                return null;
        }
        /// <summary>
        /// Headers for one date and branch from the local TransactionsTable, mapped through
        /// getList.
        /// </summary>
        public List<Entity.TransactionsHD> getBranchInvoicesByDate(Entity.TransactionsHD hd)
        {
            return getList(helper.executeQuery(string.Format("select * from TransactionsTable where  Transaction_Dates = {0} and Br_ID = {1}",
            hd.Transaction_Dates, hd.Br_ID)));
        }
        /// <summary>
        /// Runs the same date and branch query on the remote database.
        /// </summary>
        public List<Entity.TransactionsHD> getRemoteBranchInvoicesByDate(Entity.TransactionsHD hd)
        {
            DALHelper.cSQLHelper helper2 = new DALHelper.cSQLHelper(cSingletone.RemoteDB);
            return getList(helper2.executeQuery(string.Format("select * from TransactionsTable where  Transaction_Dates = {0} and Br_ID = {1}", hd.Transaction_Dates, hd.Br_ID)));
        }
        /// <summary>
        /// Searches within one year and operation. A nonzero Transaction_No wins outright;
        /// otherwise the first filled filter applies, in this order: name plus mobile, mobile
        /// alone, name alone, title. Customer_Mobile, Customer_Name and Transaction_Title are
        /// trimmed, so they must not be null whenever Transaction_No is 0.
        /// </summary>
        public List<Entity.TransactionsHD> Search(Entity.TransactionsHD hd)
        {
            string sql = "";
            if (hd.Transaction_No == 0)
            {
                // With both name and mobile given, the name may appear anywhere while the mobile
                // must be a prefix. With the mobile alone, it must match exactly.
                if (hd.Customer_Mobile.Trim() != "" && hd.Customer_Name.Trim() != "")
                    sql = string.Format("select * from QTransactions where issyear = {0} and  Operation_ID = {1} and (Customer_Name like '%{2}%' and Customer_Mobile like '{3}%')", hd.issyear, hd.Operation_ID, SqlText(hd.Customer_Name.Trim()), SqlText(hd.Customer_Mobile.Trim()));
                else if (hd.Customer_Mobile.Trim() != "")
                    sql = string.Format("select * from QTransactions where issyear = {0} and  Operation_ID = {1} and Customer_Mobile = '{2}'", hd.issyear, hd.Operation_ID, SqlText(hd.Customer_Mobile.Trim()));
                else if (hd.Customer_Name.Trim() != "")
                    sql = string.Format("select * from QTransactions  where issyear = {0} and  Operation_ID = {1} and (Customer_Name like '%{2}%')", hd.issyear, hd.Operation_ID, SqlText(hd.Customer_Name.Trim()));
                else if (hd.Transaction_Title.Trim() != "")
                    sql = string.Format("select * from QTransactions where issyear = {0} and  Operation_ID = {1} and (Transaction_Title like '%{2}%')", hd.issyear, hd.Operation_ID, SqlText(hd.Transaction_Title.Trim()));
            }
            else
                sql = string.Format("select * from QTransactions where  issyear = {0} and Operation_ID = {1} and Transaction_No = {2}", hd.issyear, hd.Operation_ID, hd.Transaction_No);
            DataTable dt = helper.executeQuery(sql);
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            // Each result holds only the listing fields: number, date, title, book, customer and
            // amounts. A blank discount or amount becomes 0 through TryParse instead of throwing.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.TransactionsHD hdtr = new Entity.TransactionsHD();
                hdtr.Operation_ID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                hdtr.Transaction_Dates = int.Parse(dt.Rows[i]["Transaction_Dates"].ToString());
                hdtr.Transaction_No = int.Parse(dt.Rows[i]["Transaction_No"].ToString());
                hdtr.Transaction_Title = dt.Rows[i]["Transaction_Title"].ToString();
                hdtr.Book_ID = int.Parse(dt.Rows[i]["Book_ID"].ToString());
                hdtr.Customer_Name = dt.Rows[i]["Customer_Name"].ToString();
                hdtr.Customer_Mobile = dt.Rows[i]["Customer_Mobile"].ToString();
                decimal disc = 0;
                decimal amt = 0;
                decimal.TryParse(dt.Rows[i]["Transaction_Discount"].ToString(), out disc);
                decimal.TryParse(dt.Rows[i]["Transaction_Amount"].ToString(), out amt);
                hdtr.Transaction_Discount = disc;
                hdtr.Transaction_Amount = amt;
                li.Add(hdtr);
            }
            return li;
        }

        /// <summary>
        /// Builds a filter from whichever of number, title, amount and customer name are set,
        /// always within hd.Operation_ID. The name is matched against either the credit or the
        /// debit account name. Transaction_Title and Customer_Name must not be null because both
        /// are trimmed.
        /// </summary>
        public List<Entity.TransactionsHD> SearchForNotes(Entity.TransactionsHD hd)
        {
            string sql = "";
            List<string> wh = new List<string>();
            if (hd.Transaction_No > 0)
                wh.Add(string.Format("Transaction_No = {0}", hd.Transaction_No));
            if (hd.Transaction_Title.Trim() != "")
                wh.Add("Transaction_Title like '%" + SqlText(hd.Transaction_Title) + "%'");
            if (hd.Transaction_Amount > 0)
                wh.Add(string.Format("Transaction_Amount = {0}", hd.Transaction_Amount));
            if (hd.Customer_Name.Trim() != "")
                wh.Add("(Cr_Ac_Name  like '%" + SqlText(hd.Customer_Name.Trim()) + "%' or Dt_Ac_Name like '%" + SqlText(hd.Customer_Name.Trim()) + "%')");
            // Joins the conditions with " and ". For example, number 5 and amount 100 give
            // "Operation_ID = 2 and Transaction_No = 5 and Transaction_Amount = 100" when the
            // operation is 2, and with no conditions only the operation filter remains.
            string _wh = "";
            for (int i = 0; i < wh.Count; i++)
            {
                _wh += wh[i];
                if (i != wh.Count - 1)
                    _wh += " and ";
            }
            sql = string.Format("select * from QTransactions where Operation_ID = {0}{1}", hd.Operation_ID, _wh == "" ? "" : " and " + _wh);
            DataTable dt = helper.executeQuery(sql);
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            // Results carry the account names instead of the customer fields, and discount and
            // amount go through decimal.Parse, so a NULL amount throws here.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.TransactionsHD hdtr = new Entity.TransactionsHD();
                hdtr.Operation_ID = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                hdtr.Transaction_Dates = int.Parse(dt.Rows[i]["Transaction_Dates"].ToString());
                hdtr.Transaction_No = int.Parse(dt.Rows[i]["Transaction_No"].ToString());
                hdtr.Transaction_Title = dt.Rows[i]["Transaction_Title"].ToString();
                hdtr.Book_ID = int.Parse(dt.Rows[i]["Book_ID"].ToString());
                hdtr.Cr_Account_Name = dt.Rows[i]["Cr_Ac_Name"].ToString();
                hdtr.Dt_Account_Name = dt.Rows[i]["Dt_Ac_Name"].ToString();
                hdtr.Transaction_Discount = decimal.Parse(dt.Rows[i]["Transaction_Discount"].ToString());
                hdtr.Transaction_Amount = decimal.Parse(dt.Rows[i]["Transaction_Amount"].ToString());
                li.Add(hdtr);
            }
            return li;
        }
        /// <summary>
        /// Looks up a single header by year, operation, book and number. When nothing matches it
        /// returns a new empty entity, not null, so callers can't test for null to detect a miss.
        /// </summary>
        public Entity.TransactionsHD getHD(int YEAR, int MOVMNT, int BOOKNO, int INVNO)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from QTransactions where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and Transaction_No = {3}", YEAR, MOVMNT, BOOKNO, INVNO));
            if (dt != null && dt.Rows.Count > 0)
                return getObj(dt.Rows[0]);
            else
                return new Entity.TransactionsHD();
        }
        /// <summary>
        /// Uses the same key as getHD but returns every matching row, which is an empty list when
        /// there are none.
        /// </summary>
        public List<Entity.TransactionsHD> getHDList(int YEAR, int MOVMNT, int BOOKNO, int INVNO)
        {
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            DataTable dt = helper.executeQuery(string.Format("select * from QTransactions where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and Transaction_No = {3}", YEAR, MOVMNT, BOOKNO, INVNO));
            foreach (DataRow row in dt.Rows)
                li.Add(getObj(row));
            return li;
        }
        /// <summary>
        /// Returns at most five rows for the year, operation and book, newest Transaction_ID first.
        /// </summary>
        public List<Entity.TransactionsHD> ListTopTransactions(int YEAR, int MOVMNT, int BOOKNO)
        {
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            DataTable dt = helper.executeQuery(string.Format("select top 5  * from QTransactions where issyear = {0} and Operation_ID = {1} and Book_ID = {2} order by Transaction_ID desc", YEAR, MOVMNT, BOOKNO));
            foreach (DataRow row in dt.Rows)
                li.Add(getObj(row));
            return li;
        }
        /// <summary>
        /// Matches the keyword anywhere in the title, customer name or supplier name, or exactly
        /// against the mobile. The same escaped keyword fills all four places.
        /// </summary>
        public List<Entity.TransactionsHD> FindTransactions(int YEAR, int MOVMNT, int BOOKNO, string Keyword)
        {
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            DataTable dt = helper.executeQuery(string.Format("select * from QTransactions where issyear = {0} and Operation_ID = {1} and Book_ID = {2}  and (Transaction_Title like '%{3}%' or Customer_Name like '%{4}%' or Customer_Mobile = '{5}' or SupplierName like '%{6}%')", YEAR, MOVMNT, BOOKNO, SqlText(Keyword), SqlText(Keyword), SqlText(Keyword), SqlText(Keyword)));
            foreach (DataRow row in dt.Rows)
                li.Add(getObj(row));
            return li;
        }
        /// <summary>
        /// Lists the headers in one year, operation and book whose Ref_ID equals Ref.
        /// </summary>
        public List<Entity.TransactionsHD> getHDByRef(int YEAR, int MOVMNT, int BOOKNO, int Ref)
        {
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            DataTable dt = helper.executeQuery(string.Format("select * from QTransactions where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and Ref_ID = {3}",
            YEAR, MOVMNT, BOOKNO, Ref));
            foreach (DataRow row in dt.Rows)
                li.Add(getObj(row));
            return li;
        }
        /// <summary>
        /// Returns the raw QTransactionBrief rows for one year whose title contains the keyword,
        /// latest date first, without mapping them to entities.
        /// </summary>
        public DataTable Search_By_Desc(string Keywrod, int YEAR)
        {
            return helper.executeQuery(string.Format("select * from QTransactionBrief where issyear = {0} and Transaction_Title like '%{1}%' order by Transaction_Dates desc", YEAR, SqlText(Keywrod)));
        }

        /// <summary>
        /// Maps one QTransactions row to a full entity. Key ids, User_ID, Book_ID, Br_ID and
        /// IsPosted go through Parse, so a blank value throws. Most other numbers use TryParse and
        /// fall back to 0. Columns inside try/catch or checked with Columns.Contains may be absent
        /// from the row's table, while every other column read here must exist or the indexer
        /// throws.
        /// </summary>
        private Entity.TransactionsHD getObj(DataRow x)
        {
            Entity.TransactionsHD hd = new Entity.TransactionsHD();
            hd.Transaction_ID = int.Parse(x["Transaction_ID"].ToString());
            hd.Operation_ID = int.Parse(x["Operation_ID"].ToString());
            hd.Transaction_No = int.Parse(x["Transaction_No"].ToString());
            hd.Transaction_Title = x["Transaction_Title"].ToString();
            hd.Transaction_Dates = int.Parse(x["Transaction_Dates"].ToString());
            hd.issyear = int.Parse(x["issyear"].ToString());
            hd.Dt_Account_ID = int.Parse(x["Dt_Account_ID"].ToString());
            // The debit and credit account numbers are set only when present, so a blank one keeps
            // the entity's own default.
            if (x["Db_Ac_No"] != null && x["Db_Ac_No"].ToString() != "")
                hd.Dt_Account_NO = int.Parse(x["Db_Ac_No"].ToString());
            hd.Dt_Account_Name = x["Dt_Ac_Name"].ToString();
            hd.Cr_Account_ID = int.Parse(x["Cr_Account_ID"].ToString());
            hd.Cr_Account_Name = x["Cr_Ac_Name"].ToString();
            if (x["Cr_Ac_No"] != null && x["Cr_Ac_No"].ToString() != "")
                hd.Cr_Account_NO = int.Parse(x["Cr_Ac_No"].ToString());
            decimal disc = 0;
            decimal.TryParse(x["Transaction_Discount"].ToString(), out disc);
            hd.Transaction_Discount = disc;
            decimal amt = 0;
            decimal total = 0;
            decimal.TryParse(x["Transaction_Amount"].ToString(), out amt);
            hd.Transaction_Amount = amt;
            decimal.TryParse(x["Transaction_Total"].ToString(), out total);
            hd.Transaction_Total = total;
            hd.Tr_Note = x["Tr_Note"].ToString();
            hd.User_ID = int.Parse(x["User_ID"].ToString());
            // The DataRow indexer throws for an unknown column name, so the empty catch lets
            // sources that have no User_Full_Name column still map.
            try
            {
                hd.UserFullName = x["User_Full_Name"].ToString();
            }
            catch { }
            hd.Book_ID = int.Parse(x["Book_ID"].ToString());
            hd.Br_ID = int.Parse(x["Br_ID"].ToString());
            hd.IsPosted = bool.Parse(x["IsPosted"].ToString());
            hd.Tim = x["Tim"].ToString();
            int cus = 0;
            int met = 0;
            int.TryParse(x["Customer_ID"].ToString(), out cus);
            if (cus > 0)
            {
                try
                {
                    hd.Customer_Name = x["Customer_Name"].ToString();
                    hd.Customer_Mobile = x["Customer_Mobile"].ToString();
                }
                catch
                {

                }
            }
            int.TryParse(x["Method_ID"].ToString(), out met);
            hd.Customer_ID = cus;
            hd.Method_ID = met;
            // This block reads Customer_Name and Customer_Mobile again whatever Customer_ID is, so
            // after it they hold the row's values even when cus is 0. If Customer_VATNO is absent,
            // the name and mobile are already set when the catch swallows the error.
            try
            {
                hd.Customer_Name = x["Customer_Name"].ToString();
                hd.Customer_Mobile = x["Customer_Mobile"].ToString();
                hd.Customer_VATNO = x["Customer_VATNO"].ToString();
            }
            catch
            {

            }
            decimal vatl = 0;
            decimal paid = 0;
            decimal cash = 0;
            decimal card = 0;
            decimal.TryParse(x["VATLIN"].ToString(), out vatl);
            hd.VATLIN = vatl;
            decimal.TryParse(x["PAID"].ToString(), out paid);
            decimal.TryParse(x["Cash_Amount"].ToString(), out cash);
            decimal.TryParse(x["Card_Amount"].ToString(), out card);
            // char.Parse needs exactly one character. A blank DISCTYPE becomes '='.
            if (x["DISCTYPE"] != null && x["DISCTYPE"].ToString().Trim() != "")
                hd.DISCTYPE = char.Parse(x["DISCTYPE"].ToString());
            else
                hd.DISCTYPE = '=';
            hd.PAID = paid;
            hd.Card_Amount = card;
            hd.Cash_Amount = cash;
            // A blank Company_No defaults to 1.
            if (x["Company_No"] != null && x["Company_No"].ToString().Trim() != "")
                hd.Company_No = int.Parse(x["Company_No"].ToString());
            else
                hd.Company_No = 1;
            // Passing MCNO through int and back normalises it: "007" becomes "7", and a blank or
            // non-numeric value becomes "0".
            int mc = 0;
            int.TryParse(x["MCNO"].ToString(), out mc);
            hd.MCNO = mc.ToString();
            // SALNAME is read only together with a non-blank SALCODE, so both keep their defaults
            // otherwise.
            if (x["SALCODE"] != null && x["SALCODE"].ToString().Trim() != "")
            {
                hd.SALCODE = int.Parse(x["SALCODE"].ToString());
                hd.SALNAME = x["SALNAME"].ToString();
            }
            if (x["ourref"] != null && x["ourref"].ToString() != "")
                hd.ourref = x["ourref"].ToString();
            else
                hd.ourref = "";
            if (x["yorref"] != null && x["yorref"].ToString() != "")
                hd.yorref = x["yorref"].ToString();
            else
                hd.yorref = "";
            if (x["VATNAME"] != null && x["VATNAME"].ToString() != "")
                hd.VATNAME = x["VATNAME"].ToString();
            if (x["VATNO"] != null && x["VATNO"].ToString() != "")
                hd.VATNO = x["VATNO"].ToString();
            decimal vatamt = 0;
            decimal tx1 = 0;
            decimal tx1amt = 0;
            decimal.TryParse(x["VATAMT"].ToString(), out vatamt);
            hd.VATAMT = vatamt;
            decimal.TryParse(x["TAX1"].ToString(), out tx1);
            hd.TAX1 = tx1;
            decimal.TryParse(x["TAX1AMT"].ToString(), out tx1amt);
            hd.TAX1AMT = tx1amt;

            int costn = 0;
            int.TryParse(x["CostCenterNo"].ToString(), out costn);
            hd.CostCenterNo = costn;
            hd.CostCenterDsc = x["CostCenterDsc"].ToString();
            int shf = 0;
            int.TryParse(x["shift"].ToString(), out shf);
            hd.shift = shf;
            int shf2 = 0;
            int.TryParse(x["shiftDAY"].ToString(), out shf2);
            hd.shiftDAY = shf2;
            if (x["UUID"] != null && x["UUID"].ToString() != "")
                hd.UUID = x["UUID"].ToString();
            if (x["InvType"] != null && x["InvType"].ToString() != "")
                hd.InvType = char.Parse(x["InvType"].ToString());
            try
            {
                if (x["ExNote"] != null && x["ExNote"].ToString() != "")
                    hd.ExNote = x["ExNote"].ToString();
            }
            catch { }
            if (!string.IsNullOrEmpty(x["Prescription"].ToString()))
                hd.Prescription = x["Prescription"].ToString();
            else
                hd.Prescription = "";
            int supp = 0;
            int.TryParse(x["supplier_id"].ToString(), out supp);
            hd.supplier_id = supp;
            // SupplierName is the only column here checked with Columns.Contains, so it may be
            // missing from the row's table. Both a missing column and NULL give an empty string.
            if (x.Table.Columns.Contains("SupplierName") && x["SupplierName"] != DBNull.Value)
                hd.SupplierName = x["SupplierName"].ToString();
            else
                hd.SupplierName = "";
            decimal amt2 = 0;
            decimal.TryParse(x["Transfare_Amount"].ToString(), out amt2);
            hd.Transfare_Amount = amt2;
            if (!string.IsNullOrEmpty(x["Transfare_Ref"].ToString()))
                hd.Transfare_Ref = x["Transfare_Ref"].ToString();
            if (!string.IsNullOrEmpty(x["PROCODE"].ToString()))
                hd.PROCODE = x["PROCODE"].ToString();
            if (!string.IsNullOrEmpty(x["PRODESC"].ToString()))
                hd.PRODESC = x["PRODESC"].ToString();
            return hd;
        }
        /// <summary>
        /// Returns the Transaction_ID of each local header that uses the account on its credit side
        /// ('C') or its debit side ('D').
        /// </summary>
        public DataTable getAccOperation(int AccID, char Type)
        {
            string sql = "";
            if (Type == 'C')
                sql = string.Format("select Transaction_ID from TransactionsTable where Cr_Account_ID = {0}", AccID);
            else if (Type == 'D')
                sql = string.Format("select Transaction_ID from TransactionsTable where Dt_Account_ID = {0}", AccID);
            return helper.executeQuery(sql);
        }
        /// <summary>
        /// Replaces the account on one header's credit or debit side. The update also requires the
        /// current value to equal OldAccID, so a row that no longer holds the old account is left
        /// unchanged. Ids come from getAccOperation, one call per row.
        /// </summary>
        public void ReplaceAccOperation(int Transaction_ID, int OldAccID, int NewAccID, char Type)
        {
            string sql = "";
            if (Type == 'C')
                sql = string.Format("update TransactionsTable set Cr_Account_ID = {0} where Cr_Account_ID = {1} and Transaction_ID = {2}", NewAccID, OldAccID, Transaction_ID);
            else if (Type == 'D')
                sql = string.Format("update TransactionsTable set Dt_Account_ID = {0} where Dt_Account_ID = {1} and Transaction_ID = {2}", NewAccID, OldAccID, Transaction_ID);
            helper.executeCommand(sql);
        }
        /// <summary>
        /// A bool formats as True or False, so the column receives the quoted string 'True' or
        /// 'False', which SQL Server converts when the column is bit.
        /// </summary>
        public int Post(int TrID, bool Status)
        {
            return helper.executeCommand(string.Format("update TransactionsTable set IsPosted = '{0}' where Transaction_ID = {1}", Status, TrID));
        }
        /// <summary>
        /// Posts by the business key plus Company_No instead of by id. The format places Company_NO
        /// at {4} and INVNO at {5}, which differs from the parameter order.
        /// </summary>
        public int Post(bool Status, int YEAR, int MOVMNT, int BOOKNO, int INVNO, int Company_NO)
        {
            return helper.executeCommand(string.Format("update TransactionsTable set IsPosted = '{0}' where issyear = {1} and Operation_ID = {2} and Book_ID = {3} and  Company_No = {4} and Transaction_No = {5}", Status, YEAR, MOVMNT, BOOKNO, Company_NO, INVNO));
        }
        /// <summary>
        /// Sums Transaction_Amount over every local row with this Ref_ID. SUM over no rows yields
        /// NULL, which reads as an empty string and returns decimal.Zero.
        /// </summary>
        public decimal Transaction_Amount_ByRef(int MOVMNT, int Rer_ID)
        {
            object obj = helper.executeScalar(string.Format("select sum(Transaction_Amount) from TransactionsTable where Ref_ID = {0}", Rer_ID));
            if (obj != null && obj.ToString() != "")
                return decimal.Parse(obj.ToString());
            else
                return decimal.Zero;
        }
        /// <summary>
        /// Returns one more than the highest existing Transaction_No for the year, operation, book
        /// and company. For operations 3, 4, 7, 20, 98 and 31 to 34 the search also restricts to
        /// the header's MCNO, so each MCNO counts on its own.
        /// </summary>
        public int getNewTransactionNO(Entity.TransactionsHD hd)
        {
            string cond = "";
            if (hd.Operation_ID == 3 || hd.Operation_ID == 4 || hd.Operation_ID == 7 || hd.Operation_ID == 20 || hd.Operation_ID == 98 || hd.Operation_ID == 31 || hd.Operation_ID == 32 || hd.Operation_ID == 33 || hd.Operation_ID == 34)
                cond = string.Format("select Max(Transaction_No) from TransactionsTable where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and MCNO = '{3}' and Company_No = {4}", hd.issyear, hd.Operation_ID, hd.Book_ID, SqlText(hd.MCNO), hd.Company_No);
            else
                cond = string.Format("select Max(Transaction_No) from TransactionsTable where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and Company_No = {3}", hd.issyear, hd.Operation_ID, hd.Book_ID, hd.Company_No);
            int No = 0;
            object obj = helper.executeScalar(cond);
            if (obj != null && obj.ToString() != "")
                No = int.Parse(obj.ToString()) + 1;
            else
            {
                // When no number exists yet, MCNO is used as a prefix and the seed is returned as
                // the first number itself. For MCNO 2, operations 3, 4, 7 and 20 give 2000000,
                // operation 98 gives 2000, operations 31 and 32 give 20000, and operations 33 and
                // 34 give 200000. MCNO 0 gives 1000000 for the first two groups and 10000 for the
                // others, and any other operation starts at 1.
                if (hd.Operation_ID == 3 || hd.Operation_ID == 4 || hd.Operation_ID == 7 || hd.Operation_ID == 20)
                {
                    // MCNO must parse as an int or this throws. For operations 3, 4, 7 and 20, an
                    // MCNO above 2147 produces a number beyond int.MaxValue, for example
                    // 2148000000, and int.Parse then throws OverflowException.
                    int mc = int.Parse(hd.MCNO);
                    if (mc != 0)
                        No = int.Parse(mc.ToString() + "000000");
                    else
                        No = 1000000;
                }
                else if (hd.Operation_ID == 98)
                {
                    int mc = int.Parse(hd.MCNO);
                    if (mc != 0)
                        No = int.Parse(mc.ToString() + "000");
                    else
                        No = 1000000;
                }
                else if (hd.Operation_ID == 31 || hd.Operation_ID == 32)
                {
                    int mc = int.Parse(hd.MCNO);
                    if (mc != 0)
                        No = int.Parse(mc.ToString() + "0000");
                    else
                        No = 10000;
                }
                else if (hd.Operation_ID == 33 || hd.Operation_ID == 34)
                {
                    int mc = int.Parse(hd.MCNO);
                    if (mc != 0)
                        No = int.Parse(mc.ToString() + "00000");
                    else
                        No = 10000;
                }
                else
                    No = 1;
            }
            return No;
        }
        /// <summary>
        /// Returns the lowest and highest Transaction_No with the same MCNO scoping as
        /// getNewTransactionNO. Both stay 0 when no rows match, because MIN and MAX return NULL and
        /// TryParse then gives 0.
        /// </summary>
        public Entity.MaxMin getMaxMin(int YEAR, int MOVMNT, int BOOKNO, string MCNO, int Company_No)
        {
            Entity.MaxMin mx = new Entity.MaxMin();
            mx.Min = 0;
            mx.Max = 0;
            string sql = "";
            if (MOVMNT == 3 || MOVMNT == 4 || MOVMNT == 7 || MOVMNT == 20 || MOVMNT == 98 || MOVMNT == 31 || MOVMNT == 32 || MOVMNT == 33 || MOVMNT == 34)
                sql = string.Format("select Min(Transaction_No) as MinT, Max(Transaction_No) as MaxT from TransactionsTable where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and mcno = '{3}' and Company_No = {4}", YEAR, MOVMNT, BOOKNO, SqlText(MCNO), Company_No);
            else
                sql = string.Format("select Min(Transaction_No) as MinT, Max(Transaction_No) as MaxT from TransactionsTable where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and  Company_No = {3}", YEAR, MOVMNT, BOOKNO, Company_No);
            DataTable dt = helper.executeQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                int max = 0;
                int min = 0;
                int.TryParse(dt.Rows[0]["MaxT"].ToString(), out max);
                int.TryParse(dt.Rows[0]["MinT"].ToString(), out min);
                mx.Max = max;
                mx.Min = min;
            }
            return mx;
        }
        /// <summary>
        /// Reads the newest row by transaction_id of the given InvType, searching operations 3 and
        /// 7 when MOVMNT is 3 and operations 4 and 20 when it is 4. Max holds that row's
        /// Transaction_No, not a maximum, and Min is the constant 0. MOVMNT receives the row's
        /// actual Operation_ID, so a call with 3 may report 7, and everything stays 0 when nothing
        /// matches.
        /// </summary>
        public Entity.MaxMin getMaxTrans(int YEAR, int MOVMNT, int BOOKNO, int Company_No, char INVTYPE)
        {

            Entity.MaxMin mx = new Entity.MaxMin();
            mx.Min = 0;
            mx.Max = 0;
            mx.MCNO = 0;
            mx.MOVMNT = 0;
            string sql = "";
            string _mvm = "";
            if (MOVMNT == 3)
                _mvm = "3,7";
            else if (MOVMNT == 4)
                _mvm = "4,20";
            sql = string.Format("select top 1 0 as MinT,Transaction_No as MaxT,MCNO,Operation_ID as MOVMNT from TransactionsTable where issyear = {0} and Operation_ID in ({1})  and Book_ID = {2} and Company_No = {3} and InvType = '{4}' order by transaction_id desc", YEAR, _mvm, BOOKNO, Company_No, INVTYPE);
            DataTable dt = helper.executeQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                int max = 0;
                int min = 0;
                int mcno = 0;
                int mvmnt = 0;
                int.TryParse(dt.Rows[0]["MaxT"].ToString(), out max);
                int.TryParse(dt.Rows[0]["MinT"].ToString(), out min);
                int.TryParse(dt.Rows[0]["MCNO"].ToString(), out mcno);
                int.TryParse(dt.Rows[0]["MOVMNT"].ToString(), out mvmnt);
                mx.Max = max;
                mx.Min = min;
                mx.MCNO = mcno;
                mx.MOVMNT = mvmnt;
            }
            return mx;
        }
        /// <summary>
        /// Gives a transaction's 1-based position among that day's rows for the year, operation and
        /// book, by counting the rows whose id is not above TRID. For example, ids 10, 14 and 20 on
        /// the day with TRID 14 count 2, so the result is "2".
        /// </summary>
        public string getInvoiceSequence(int YEAR, int MOVMNT, int ISSDAT, int BOOKNO, int TRID)
        {
            object obj = helper.executeScalar(string.Format("select count(*)  from TransactionsTable where issyear = {0} and Operation_ID = {1} and Book_ID = {2} and Transaction_Dates = {3} and  Transaction_ID <= {4}", YEAR, MOVMNT, BOOKNO, ISSDAT, TRID));
            int seq = 1;
            // The count starts at 1 only for a null result. A non-null value that fails to parse
            // leaves seq at 0, because TryParse writes 0 on failure.
            if (obj != null)
                int.TryParse(obj.ToString(), out seq);
            return seq.ToString();
        }
        /// <summary>
        /// Works the same way but counts operations 3 and 7 together, so both share one daily
        /// sequence.
        /// </summary>
        public string getInvoiceSequence(int YEAR, int ISSDAT, int BOOKNO, int TRID)
        {
            object obj = helper.executeScalar(string.Format("select count(*)  from TransactionsTable where issyear = {0} and Operation_ID in (3,7) and Book_ID = {1} and Transaction_Dates = {2} and  Transaction_ID <= {3}", YEAR, BOOKNO, ISSDAT, TRID));
            int seq = 1;
            if (obj != null)
                int.TryParse(obj.ToString(), out seq);
            return seq.ToString();
        }
        /// <summary>
        /// Reads jl_post for one row. No row (null) and a NULL cell (which parses from an empty
        /// string) both give false, and only text that bool.TryParse accepts, such as "True", gives
        /// true.
        /// </summary>
        public bool getJLPosted(int YEAR, int TrID)
        {
            object obj = helper.executeScalar((string.Format("select jl_post from TransactionsTable where issyear = {0} and  Transaction_ID = {1}", YEAR, TrID)));
            bool jl_post = false;
            if (obj != null)
                bool.TryParse(obj.ToString(), out jl_post);
            else
                jl_post = false;
            return jl_post;
        }
        /// <summary>
        /// Reads the same flag by year, operation, book and number. If several rows match,
        /// executeScalar yields the first row's value.
        /// </summary>
        public bool getJLPosted(int YEAR, int MOVMNT, int bookno, int TrNO)
        {
            object obj = helper.executeScalar((string.Format("select jl_post from TransactionsTable where issyear = {0} and  Operation_ID = {1} and Book_ID = {2} and Transaction_No = {3} ", YEAR, MOVMNT, bookno, TrNO)));
            bool jl_post = false;
            if (obj != null)
                bool.TryParse(obj.ToString(), out jl_post);
            else
                jl_post = false;
            return jl_post;
        }
        /// <summary>
        /// Reads the same flag by Transaction_ID alone.
        /// </summary>
        public bool getJLPosted(int TrID)
        {
            object obj = helper.executeScalar((string.Format("select jl_post from TransactionsTable where Transaction_ID  = {0}", TrID)));
            bool jl_post = false;
            if (obj != null)
                bool.TryParse(obj.ToString(), out jl_post);
            else
                jl_post = false;
            return jl_post;
        }
        /// <summary>
        /// Sets ourref on every row with this year, operation and number. No book filter is
        /// applied, so rows in every book with that number are updated.
        /// </summary>
        public void Fill_OurRef(int MOVMNT, int TrNO, int YEAR, string Ref)
        {
            helper.executeCommand(string.Format("update TransactionsTable set ourref = '{0}' where issyear = {1} and  Operation_ID = {2} and Transaction_No = {3}", SqlText(Ref), YEAR, MOVMNT, TrNO));
        }
        /// <summary>
        /// Sets ExNote with the same key as Fill_OurRef, also across all books, and passes on the
        /// executeCommand result.
        /// </summary>
        public int Edit_ExNote(int MOVMNT, int TrNO, int YEAR, string ExNote)
        {
            return helper.executeCommand(string.Format("update TransactionsTable set ExNote = '{0}' where issyear = {1} and  Operation_ID = {2} and Transaction_No = {3}", SqlText(ExNote), YEAR, MOVMNT, TrNO));
        }
        /// <summary>
        /// Lists the headers for operations 3, 4, 7 and 20 in the year that have no row with the
        /// same Transaction_ID in TransactionsDetailsTable for that year and those operations.
        /// </summary>
        public List<Entity.TransactionsHD> getMissingDetails(int ISSYEAR)
        {
            string sql = string.Format("select * from QTransactions  where issyear = {0} and  operation_id in (3,4,7,20) and transaction_ID not in (select distinct transaction_ID from TransactionsDetailsTable where issyear = {1} and  operation_id in (3,4,7,20))", ISSYEAR, ISSYEAR);
            DataTable dt = helper.executeQuery(sql);
            List<Entity.TransactionsHD> li = new List<Entity.TransactionsHD>();
            foreach (DataRow row in dt.Rows)
            {
                li.Add(getObj(row));
            }
            return li;
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null passes through as null, which string.Format writes as empty
        /// text.
        /// </summary>
        private string SqlText(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds a comma list from parsed integers, so "3, 7" becomes "3,7". A part that is not
        /// a number throws FormatException, and null or an empty string splits into one empty part,
        /// which also throws.
        /// </summary>
        private string SqlIntList(string value)
        {
            List<string> items = new List<string>();
            foreach (string part in (value ?? "").Split(','))
                items.Add(int.Parse(part.Trim()).ToString());
            return string.Join(",", items);
        }
    }
}
