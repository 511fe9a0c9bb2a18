/*
 * Saves, deletes and lists the accounts posted for each book of an operation and company. Save
 * hands the row to the PBooksAccounts procedure. Delete removes a row by operation, book and
 * company. ListPostingAccount reads all rows with the credit and debit accounts' numbers and names
 * joined in.
 */
using DALHelper;
using Entity.Accounting;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
    public class BooksAccounts
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// The entity names differ from the column names: MOVMNT is Operation_ID, BOOK is Book_ID,
        /// Cr_ACC_ID and Db_ACC_ID are Cr_ID and Db_ID, and PRICETYPE is BOOKPRIC.
        /// </summary>
        public int Save(Entity.Accounting.BooksAccounts obj)
        {
            List<SqlParameter> lstPrp = new List<SqlParameter>();
            lstPrp.Add(new SqlParameter("Operation_ID", obj.MOVMNT));
            lstPrp.Add(new SqlParameter("Book_ID", obj.BOOK));
            lstPrp.Add(new SqlParameter("Cr_ID", obj.Cr_ACC_ID));
            lstPrp.Add(new SqlParameter("Db_ID", obj.Db_ACC_ID));
            lstPrp.Add(new SqlParameter("BOOKPRIC", obj.PRICETYPE));
            lstPrp.Add(new SqlParameter("Company_no", obj.Company_no));
            return helper.executeProcedure("PBooksAccounts", lstPrp);
        }

        public int Delete(Entity.Accounting.BooksAccounts obj)
        {
            return helper.executeCommand(string.Format("delete from BooksAccountsTable where Operation_ID = {0} and Book_ID = {1} and Company_no = {2}", obj.MOVMNT, obj.BOOK, obj.Company_no));
        }

        public List<Entity.Accounting.BooksAccounts> ListPostingAccount()
        {
            List<Entity.Accounting.BooksAccounts> lst = new List<Entity.Accounting.BooksAccounts>();
            // The operation join is inner, so a row without a matching operation is left out. The
            // account joins are left outer, so a row with a missing credit or debit account is
            // still listed, with a NULL number and name.
            DataTable dt = helper.executeQuery("SELECT b.Book_ID, b.Operation_ID, o.Operation_Ar_Name, b.Cr_ID, CA.Account_Number AS Cr_Acc_No, CA.Account_Name AS Cr_Acc_Name, b.Db_ID,DA.Account_Number AS Db_Acc_No, DA.Account_Name AS Db_Acc_Name, b.BOOKPRIC,b.Company_no FROM dbo.BooksAccountsTable AS b INNER JOIN dbo.OperationsTable AS o ON b.Operation_ID = o.Operation_ID LEFT OUTER JOIN  dbo.AccountsTable AS CA ON b.Cr_ID = CA.Account_ID LEFT OUTER JOIN dbo.AccountsTable AS DA ON b.Db_ID = DA.Account_ID ");

            foreach (DataRow dr in dt.Rows)
            {
                Entity.Accounting.BooksAccounts br = new Entity.Accounting.BooksAccounts();
                br.BOOK = int.Parse(dr["Book_ID"].ToString());
                br.MOVMNT = int.Parse(dr["Operation_ID"].ToString());
                br.MOVMNTDESC = dr["Operation_Ar_Name"].ToString();

                // TryParse writes 0 when parsing fails, so NULL columns, which read back as empty
                // strings, become 0. _t and _v can be reused for the debit side because each
                // TryParse call assigns them again.
                int _t = 0;
                int _v = 0;
                int _d = 0;

                int.TryParse(dr["Cr_ID"].ToString(), out _t);
                int.TryParse(dr["Cr_Acc_No"].ToString(), out _v);
                br.Cr_ACC_ID = _t;
                br.Cr_ACC_Number = _v;
                br.Cr_ACC_Name = dr["Cr_Acc_Name"].ToString();

                int.TryParse(dr["Db_ID"].ToString(), out _t);
                int.TryParse(dr["Db_Acc_No"].ToString(), out _v);
                br.Db_ACC_ID = _t;
                br.Db_ACC_Number = _v;
                br.Db_ACC_Name = dr["Db_Acc_Name"].ToString();
                br.PRICETYPE = dr["BOOKPRIC"].ToString();

                int.TryParse(dr["Company_no"].ToString(), out _d);
                br.Company_no = _d;
                lst.Add(br);
            }

            return lst;
        }
    }
}
