/*
 * Works against one branch's own database, chosen by the DB_INFO property, to read stock, branch
 * and book-account data and to push transaction headers and detail lines through stored
 * procedures. Each method builds a fresh cSQLHelper from DB_INFO, so DB_INFO must be set before
 * any call and can be switched between calls to target another database. getTransactionInfo finds
 * the id and number a header would take. SendHD and SendDT pass a header and one detail line to
 * PTransactions and PTransactionsDetails and return each procedure's return value, and
 * Recalcolate_Inv_Stokc runs DoStockCalc for an invoice.
 */
using DALHelper;
using Entity.Book;
using Entity.BranchDB;
using IDataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.BranchDB
{
    using Entity;

    public class cBranchTools
    {
        /// <summary>
        /// Every method reads this when it constructs its helper, so a change affects only later
        /// calls.
        /// </summary>
        public IDataBase.IDataBase DB_INFO {get;set; }
        /// <summary>
        /// Returns the Qty of the item from QQty, or decimal zero when the scalar result is null or
        /// prints as an empty string, as a DBNull value does.
        /// </summary>
        public decimal getStokc(int ITMID)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            string sql = "Select Qty from QQty where Item_ID = " + ITMID.ToString();
            var res = helper.executeScalar(sql);
            if (res != null && res.ToString() != "")
                return decimal.Parse(res.ToString());
            else return decimal.Zero;
        }
        /// <summary>
        /// Returns a new header holding only Transaction_ID and Transaction_No. The input hd only
        /// supplies the year, operation and yorref used for the lookup.
        /// </summary>
        public TransactionsHD getTransactionInfo(TransactionsHD hd)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            TransactionsHD transactionsHD = new TransactionsHD();
            // check befor save
            string sql = "";
            // A header with the same year, operation and trimmed yorref counts as already present.
            // Single quotes in yorref are doubled so the text stays a valid SQL literal, so AB'1
            // becomes AB''1. yorref must not be null, since Trim is called on it.
            sql = string.Format("select Transaction_ID,Transaction_No from TransactionsTable where issyear = {0} and Operation_ID = {1} and yorref = '{2}'", hd.issyear,hd.Operation_ID, hd.yorref.Trim().Replace("'", "''")) ;
            DataTable dtChk = helper.executeQuery(sql);
            if (dtChk != null && dtChk.Rows.Count > 0)
            {
                transactionsHD.Transaction_ID = int.Parse(dtChk.Rows[0]["Transaction_ID"].ToString());
                transactionsHD.Transaction_No = int.Parse(dtChk.Rows[0]["Transaction_No"].ToString());
            }
            else
            {
                // With no match, id 0 marks a new header and the number is one past the highest
                // for that year and operation, so a maximum of 41 gives 42. With no rows MAX is
                // NULL, the scalar prints empty and numbering starts at 1.
                transactionsHD.Transaction_ID = 0;
                var res = helper.executeScalar(string.Format("select Max(Transaction_No)+1 from TransactionsTable where issyear = {0} and Operation_ID = {1}", hd.issyear, hd.Operation_ID));
                if (res != null && res.ToString() != "")
                    transactionsHD.Transaction_No = int.Parse(res.ToString());
                else transactionsHD.Transaction_No = 1;
            }
            return transactionsHD;
        }
        /// <summary>
        /// Passes every header field to PTransactions, with parameter names written without the @
        /// prefix. Adding or renaming a field means keeping the entity property and the procedure
        /// parameter in step.
        /// </summary>
        public int SendHD(TransactionsHD hd)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            List<SqlParameter> Prm = new List<SqlParameter>();
            Prm.Add(new SqlParameter("Transaction_ID", hd.Transaction_ID));
            Prm.Add(new SqlParameter("Operation_ID", hd.Operation_ID));
            Prm.Add(new SqlParameter("Transaction_No", hd.Transaction_No));
            Prm.Add(new SqlParameter("Transaction_Dates", hd.Transaction_Dates));
            Prm.Add(new SqlParameter("issyear", hd.issyear));
            Prm.Add(new SqlParameter("Dt_Account_ID", hd.Dt_Account_ID));
            Prm.Add(new SqlParameter("Cr_Account_ID", hd.Cr_Account_ID));
            Prm.Add(new SqlParameter("Transaction_Title", hd.Transaction_Title));
            Prm.Add(new SqlParameter("Transaction_Total", hd.Transaction_Total));
            Prm.Add(new SqlParameter("Transaction_Amount", hd.Transaction_Amount));
            Prm.Add(new SqlParameter("Transaction_Discount", hd.Transaction_Discount));
            Prm.Add(new SqlParameter("Currency_ID", hd.Currency_ID));
            Prm.Add(new SqlParameter("Tr_Note", hd.Tr_Note));
            Prm.Add(new SqlParameter("User_ID", hd.User_ID));
            Prm.Add(new SqlParameter("Book_ID",hd.Book_ID));
            Prm.Add(new SqlParameter("Br_ID", hd.Br_ID));
            Prm.Add(new SqlParameter("IsPosted", hd.IsPosted));
            Prm.Add(new SqlParameter("tim",hd.Tim));
            Prm.Add(new SqlParameter("Customer_ID", hd.Customer_ID));
            Prm.Add(new SqlParameter("Method_ID", hd.Method_ID));
            Prm.Add(new SqlParameter("Ref_ID", hd.Ref_ID));
            Prm.Add(new SqlParameter("MCNO", hd.MCNO));
            Prm.Add(new SqlParameter("Cash_Amount", hd.Cash_Amount));
            Prm.Add(new SqlParameter("Card_Amount", hd.Card_Amount));
            Prm.Add(new SqlParameter("PAID", hd.PAID));
            Prm.Add(new SqlParameter("VATLIN", hd.VATLIN));
            Prm.Add(new SqlParameter("DISCTYPE", hd.DISCTYPE));
            Prm.Add(new SqlParameter("SALCODE", hd.SALCODE));
            Prm.Add(new SqlParameter("SALNAME", hd.SALNAME));
            Prm.Add(new SqlParameter("shift", hd.shift));
            Prm.Add(new SqlParameter("Company_No", hd.Company_No));
            Prm.Add(new SqlParameter("ourref", hd.ourref));
            Prm.Add(new SqlParameter("yorref", hd.yorref));
            Prm.Add(new SqlParameter("digSig", hd.digSig));
            Prm.Add(new SqlParameter("shiftDAY", hd.shiftDAY));
            Prm.Add(new SqlParameter("VATNO", hd.VATNO));
            Prm.Add(new SqlParameter("VATNAME", hd.VATNAME));
            Prm.Add(new SqlParameter("VATAMT", hd.VATAMT));
            Prm.Add(new SqlParameter("TAX1", hd.TAX1));
            Prm.Add(new SqlParameter("TAX1AMT", hd.TAX1AMT));
            Prm.Add(new SqlParameter("CostCenterNo", hd.CostCenterNo));
            Prm.Add(new SqlParameter("CostCenterDsc", hd.CostCenterDsc));
            Prm.Add(new SqlParameter("UUID", hd.UUID));
            Prm.Add(new SqlParameter("InvType", hd.InvType));
            Prm.Add(new SqlParameter("ExNote", hd.ExNote));
            Prm.Add(new SqlParameter("GLN", hd.GLN));
            Prm.Add(new SqlParameter("Prescription", hd.Prescription));

            // init return value
            var returnParameter = new SqlParameter();
            returnParameter.Direction = ParameterDirection.ReturnValue;
            Prm.Add(returnParameter);
            helper.executeProcedure("PTransactions", Prm );
            // The empty-text check covers a DBNull return value, which prints as an empty string.
            // Any other non-numeric text makes int.Parse throw.
            if(returnParameter.Value != null &&  returnParameter.Value.ToString()!="")
                return int.Parse(returnParameter.Value.ToString());
            else return 0;
        }
        /// <summary>
        /// Sends one detail line to PTransactionsDetails. Three names differ between entity and
        /// parameter: ItemDescription goes as ITMNAME, UnitName as UNTNAME, and Item_Min_Price as
        /// MinSalesPrice. It returns the procedure's return value, or 0 when that is null or empty.
        /// </summary>
        public int SendDT(TransactionDT dt)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            List<SqlParameter> Prm = new List<SqlParameter>();
            Prm.Add(new SqlParameter("ID", dt.ID));
            Prm.Add(new SqlParameter("Transaction_ID", dt.Transaction_ID));
            Prm.Add(new SqlParameter("Operation_ID", dt.Operation_ID));
            Prm.Add(new SqlParameter("INVNO", dt.INVNO));
            Prm.Add(new SqlParameter("INVLN", dt.INVLN));
            Prm.Add(new SqlParameter("Item_ID", dt.Item_ID));
            Prm.Add(new SqlParameter("Item_Code", dt.Item_Code));
            Prm.Add(new SqlParameter("Unit_Qty", dt.Unit_Qty));
            Prm.Add(new SqlParameter("Item_qty", dt.Item_qty));
            Prm.Add(new SqlParameter("Item_Price", dt.Item_Price));
            Prm.Add(new SqlParameter("Item_Cost", dt.Item_Cost));
            Prm.Add(new SqlParameter("Item_Note", dt.Item_Note));
            Prm.Add(new SqlParameter("VAT", dt.VAT));
            Prm.Add(new SqlParameter("Item_Discount", dt.Item_Discount));
            Prm.Add(new SqlParameter("bonus", dt.bonus));
            Prm.Add(new SqlParameter("Expired", dt.Expired));
            Prm.Add(new SqlParameter("ISSYEAR", dt.ISSYEAR));
            Prm.Add(new SqlParameter("ISSDAT", dt.ISSDAT));
            Prm.Add(new SqlParameter("ITMNAME", dt.ItemDescription));
            Prm.Add(new SqlParameter("UNTNAME", dt.UnitName));
            Prm.Add(new SqlParameter("MinSalesPrice", dt.Item_Min_Price));
            Prm.Add(new SqlParameter("WH_NO", dt.WH_NO));
            Prm.Add(new SqlParameter("WH_DESC", dt.WH_DESC));
            Prm.Add(new SqlParameter("TAX1", dt.TAX1));
            Prm.Add(new SqlParameter("TAX1LIN", dt.TAX1LIN));
            Prm.Add(new SqlParameter("Item_SN", dt.Item_SN));
            Prm.Add(new SqlParameter("Item_BN", dt.Item_BN));
            Prm.Add(new SqlParameter("RegisterNO", dt.RegisterNO));
            // init return value
            var returnParameter = new SqlParameter();
            returnParameter.Direction = ParameterDirection.ReturnValue;
            Prm.Add(returnParameter);
            helper.executeProcedure("PTransactionsDetails", Prm);
            if (returnParameter.Value != null && returnParameter.Value.ToString() != "")
                return int.Parse(returnParameter.Value.ToString());
            else return 0;
        }
        public void DeleteInvoiceDetails(TransactionsHD hd)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            // Removes every detail row stored under the header's Transaction_ID. It runs through
            // executeQuery, so no row count comes back, and with Transaction_ID 0 it targets rows
            // stored under id 0.
            helper.executeQuery(string.Format("delete from TransactionsDetailsTable where Transaction_ID = {0}",hd.Transaction_ID));
        }
        /// <summary>
        /// Codes is placed inside IN (...) exactly as given, so the caller must pass an already
        /// quoted, comma-separated list such as 'A1','B2'. Returns the ID and itemCode of each
        /// matching item.
        /// </summary>
        public DataTable ListItemsIDs(string Codes)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            return helper.executeQuery("select ID,itemCode from QItemsTable where ItemCode in (" + Codes + ")");

        }
        /// <summary>
        /// Returns an entity with default fields when no row has MainBR set. Otherwise it copies
        /// only Branch_ID, Account_Name and Account_ID from the first such row, and an empty
        /// Account_ID there makes int.Parse throw.
        /// </summary>
        public Entity.BranchDB.BranchDB getMainBranch()
        {
            Entity.BranchDB.BranchDB br = new Entity.BranchDB.BranchDB();
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            string sql = @"select * from BranchesDB where MainBR = 'true'";
            DataTable dt = helper.executeQuery(sql);
            if (dt!= null && dt.Rows.Count > 0)
            {
                br.Branch_ID = int.Parse(dt.Rows[0]["Branch_ID"].ToString());
                br.Account_Name = dt.Rows[0]["Account_Name"].ToString();
                br.Account_ID = int.Parse(dt.Rows[0]["Account_ID"].ToString());
            }   
            return br;
        }

        /// <summary>
        /// Maps a row the same way as getMainBranch but selects by branch number. getBranchAccount
        /// below runs the same query with the same mapping.
        /// </summary>
        public Entity.BranchDB.BranchDB getBranch(int BRNO)
        {
            Entity.BranchDB.BranchDB br = new Entity.BranchDB.BranchDB();
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            string sql = String.Format(@"select * from BranchesDB where Branch_NO = {0}", BRNO);
            DataTable dt = helper.executeQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                br.Branch_ID = int.Parse(dt.Rows[0]["Branch_ID"].ToString());
                br.Account_Name = dt.Rows[0]["Account_Name"].ToString();
                br.Account_ID = int.Parse(dt.Rows[0]["Account_ID"].ToString());
            }
            return br;
        }
        /// <summary>
        /// Returns null when QBooksAccounts has no row for the book's Operation_ID and Book_ID;
        /// otherwise it maps the first row.
        /// </summary>
        public BooksAccount getBookAccount(Books book)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            string sql = String.Format(@"select * from QBooksAccounts where Operation_ID = {0} and Book_ID = {1}", book.Operation_ID, book.Book_ID);
            DataTable dt = helper.executeQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
                return getBookAccountObj(dt.Rows[0]);
            return null;
        }
        /// <summary>
        /// Operation_ID and Book_ID must parse. The credit and debit ids and account numbers fall
        /// back to 0 when their column prints empty, so a DBNull Cr_Acc_No yields 0. The account
        /// names and BOOKPRIC are copied as text.
        /// </summary>
        private BooksAccount getBookAccountObj(DataRow x)
        {
            BooksAccount bk = new BooksAccount();
            bk.Operation_ID = int.Parse(x["Operation_ID"].ToString());
            bk.Book_ID = int.Parse(x["Book_ID"].ToString());
            if (x["Cr_ID"] != null && x["Cr_ID"].ToString() != "")
                bk.Cr_ID = int.Parse(x["Cr_ID"].ToString());
            else bk.Cr_ID = 0;
            if (x["Cr_Acc_No"] != null && x["Cr_Acc_No"].ToString().ToString() != "")
                bk.Cr_Acc_No = int.Parse(x["Cr_Acc_No"].ToString());
            else bk.Cr_Acc_No = 0;
            bk.Cr_Acc_Name = x["Cr_Acc_Name"].ToString();
            if (x["Db_ID"] != null && x["Db_ID"].ToString() != "")
                bk.Db_ID = int.Parse(x["Db_ID"].ToString());
            else bk.Db_ID = 0;
            if (x["Db_Acc_No"] != null && x["Db_Acc_No"].ToString().ToString()!="" )
                bk.Db_Acc_No = int.Parse(x["Db_Acc_No"].ToString());
            else bk.Db_Acc_No =0;
            bk.Db_Acc_Name = x["Db_Acc_Name"].ToString();
            bk.BOOKPRIC = x["BOOKPRIC"].ToString();

            return bk;
        }
        public Entity.BranchDB.BranchDB getBranchAccount(int Branch_Number)
        {
            Entity.BranchDB.BranchDB br = new Entity.BranchDB.BranchDB();
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            string sql = String.Format(@"select * from BranchesDB where Branch_No = {0}", Branch_Number);
            DataTable dt = helper.executeQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                br.Branch_ID = int.Parse(dt.Rows[0]["Branch_ID"].ToString());
                br.Account_Name = dt.Rows[0]["Account_Name"].ToString();
                br.Account_ID = int.Parse(dt.Rows[0]["Account_ID"].ToString());
            }
            return br;
        }

        /// <summary>
        /// Runs DoStockCalc for one invoice number, movement and year. Nothing is returned or
        /// checked here.
        /// </summary>
        public void Recalcolate_Inv_Stokc(int INVNO, int MOVMNT, int YEAR)
        {
            cSQLHelper helper = new cSQLHelper(DB_INFO);
            List<SqlParameter> Prm = new List<SqlParameter>();
            Prm.Add(new SqlParameter("INVNO", INVNO));
            Prm.Add(new SqlParameter("MOVMNT", MOVMNT));
            Prm.Add(new SqlParameter("YEAR", YEAR));
            helper.executeProcedure("DoStockCalc", Prm);
        }
    }
}
