/*
 * Handles books and their posting accounts. PBooks saves a book through the PBook procedure.
 * Delete and listBook work on BooksTable within one operation. getBookAccount and ListAll read
 * account settings from QBooksAccounts and map each row through getBookAccountObj.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class Books
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Returns the first row for the operation, book and company, or null when the query gives
        /// no rows or a null table.
        /// </summary>
        public Entity.Book.BooksAccount getBookAccount(Entity.Books book)
        {

            List<Entity.Book.BooksAccount> lst = new List<Entity.Book.BooksAccount>();

            string sSQL = string.Format("select * from QBooksAccounts where Operation_ID = {0} and Book_ID = {1} and Company_No = {2}", book.Operation_ID, book.Book_ID, book.Company_NO);
            DataTable dt = helper.executeQuery(sSQL);
            if (dt != null && dt.Rows.Count > 0)
                return getBookAccountObj(dt.Rows[0]);

            return null;
        }

        public int PBooks(Entity.Book.Book book)
        {
            // These parameters go into a fixed array of three with explicit SQL types: Int for the
            // ids and NVarChar for the name.
            SqlParameter[] prm1 = new SqlParameter[3];
            prm1[0] = new SqlParameter("id", SqlDbType.Int);
            prm1[0].Value = book.id;
            prm1[1] = new SqlParameter("book_name", SqlDbType.NVarChar);
            prm1[1].Value = book.book_name;
            prm1[2] = new SqlParameter("Operation_ID", SqlDbType.Int);
            prm1[2].Value = book.Operation_ID;

            return helper.executeProcedure("PBook", prm1);
        }

        public int Delete(Entity.Book.Book book)
        {
            // A book is identified by id together with Operation_ID, so a row with the same id
            // under another operation is kept.
            return helper.executeCommand(string.Format("delete from BooksTable where id = {0} and Operation_ID = {1}", book.id,book.Operation_ID));
        }

        public DataTable listBook(Entity.Book.Book book)
        {
            return helper.executeQuery("select * from BooksTable where Operation_ID = " + book.Operation_ID.ToString());
        }

        public DataTable listOperation()
        {
            return helper.executeQuery("Select Operation_ID,Operation_Ar_Name,Operation_Name from OperationsTable");
        }

        /// <summary>
        /// Maps one account row. Operation_ID and Book_ID must parse as integers, or int.Parse
        /// throws.
        /// </summary>
        private Entity.Book.BooksAccount getBookAccountObj(DataRow x)
        {
            Entity.Book.BooksAccount count = new Entity.Book.BooksAccount();
            count.Operation_ID = int.Parse(x["Operation_ID"].ToString());
            // A row without an Operation_Ar_Name column throws inside the try and leaves
            // Operation_Name unset. ListAll's query selects that column explicitly.
            try
            {
                count.Operation_Name = x["Operation_Ar_Name"].ToString();
            }
            catch { }
            count.Book_ID = int.Parse(x["Book_ID"].ToString());
            // A NULL value reads back as an empty string, so an empty credit id maps to 0. For
            // example, a book with no credit account yields Cr_ID 0 and Cr_Acc_No 0, and the debit
            // side works the same way.
            if (x["Cr_ID"] != null && x["Cr_ID"].ToString() != "")
                count.Cr_ID = int.Parse(x["Cr_ID"].ToString());
            else
                count.Cr_ID = 0;

            if (x["Cr_Acc_No"] != null && x["Cr_Acc_No"].ToString().ToString() != "")
                count.Cr_Acc_No = int.Parse(x["Cr_Acc_No"].ToString());
            else
                count.Cr_Acc_No = 0;

            count.Cr_Acc_Name = x["Cr_Acc_Name"].ToString();

            if (x["Db_ID"] != null && x["Db_ID"].ToString() != "")
                count.Db_ID = int.Parse(x["Db_ID"].ToString());
            else
                count.Db_ID = 0;

            if (x["Db_Acc_No"] != null && x["Db_Acc_No"].ToString().ToString() != "")
                count.Db_Acc_No = int.Parse(x["Db_Acc_No"].ToString());
            else
                count.Db_Acc_No = 0;

            count.Db_Acc_Name = x["Db_Acc_Name"].ToString();
            // BOOKPRIC is kept as text.
            count.BOOKPRIC = x["BOOKPRIC"].ToString();

            return count;
        }

        public List<Entity.Book.BooksAccount> ListAll()
        {
            // The join condition drops account rows whose Operation_ID has no record in
            // OperationsTable.
            DataTable dt = helper.executeQuery("select O.Operation_ID,O.Operation_Ar_Name,Book_ID,Cr_ID,Cr_Acc_No,Cr_Acc_Name,Db_ID,Db_Acc_No,Db_Acc_Name,BOOKPRIC from QBooksAccounts A,OperationsTable O where A.Operation_ID = O.Operation_ID");
            List<Entity.Book.BooksAccount> lst = new List<Entity.Book.BooksAccount>();

            foreach (DataRow x in dt.Rows)
            {
                lst.Add(getBookAccountObj(x));
            }

            return lst;
        }
    }
}
