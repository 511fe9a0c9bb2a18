/*
 * Data access for books, the operations they belong to, and the credit and debit account pair
 * stored per book in BooksAccountsTable, built on the connection helpers inherited from cDB. Every
 * method follows the same pattern. Connect opens a fresh connection, a command is built on it in
 * the shared cmd field (and adapt for reads), and disConnect closes it in finally, so a connection
 * never outlives one call. Reads fill and return a new DataTable, while writes run
 * ExecuteNonQuery. Each caught SqlException is logged through DBL.ErrorLog; some methods then
 * rethrow it and others return normally.
 */
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    class cBooks:cDB
    {
        /// <summary>
        /// Returns every row of OperationsTable with the ID and both name columns. On a
        /// SqlException the error is logged and the table comes back empty or partly filled instead
        /// of the call throwing.
        /// </summary>
        public DataTable List_Operation()
        {
            Connect();

            string Sqlstr = @"Select Operation_ID,Operation_Ar_Name,Operation_Name from OperationsTable";

            cmd = new SqlCommand(Sqlstr, con);

            adapt = new SqlDataAdapter();

            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {

                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());

            }
            finally
            {
                disConnect();
            }



            return dt;
        }

        public void Add_New_Books(int No, string Name, int Operation_ID)
        {
            Connect();

            string Sqlstr = string.Format(@"insert into BooksTable (ID,book_name,Operation_ID) values ({0},@Name,{1})"
                                        , No
                                        , Operation_ID);


            cmd = new SqlCommand(Sqlstr, con);
            cmd.Parameters.AddWithValue("@Name", Name ?? string.Empty);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
                throw;
            }
            finally
            {
                disConnect();
            }

        }

        /// <summary>
        /// Renames the book matched by both Operation_ID and ID. ID is written back with the same
        /// value it is matched on, so only book_name changes. For No=5 and Operation_ID=2 the
        /// filter is Operation_ID = 2 and ID = 5, and if no row matches nothing changes. Unlike
        /// Add_New_Books, a SqlException is logged and not rethrown.
        /// </summary>
        public void Update_New_Books(int No, string Name, int Operation_ID)
        {
            Connect();

            string Sqlstr = string.Format(@"update BooksTable set book_name = @Name ,ID = {0} where Operation_ID = {1} and ID = {0} "
                                        , No
                                        , Operation_ID);


            cmd = new SqlCommand(Sqlstr, con);
            cmd.Parameters.AddWithValue("@Name", Name ?? string.Empty);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }

        }

        /// <summary>
        /// Returns all columns of the books under one operation, or an empty table after a logged
        /// SqlException.
        /// </summary>
        public DataTable Get_Books(int Operation_ID)
        {
            Connect();

            string Sqlstr = @"Select * from BooksTable where Operation_ID =" + Operation_ID.ToString();

            cmd = new SqlCommand(Sqlstr, con);
           
            adapt = new SqlDataAdapter();

            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;
            
            try
            {

                adapt.Fill(dt);

            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
                        
            return dt;

        }

        /// <summary>
        /// Upserts the credit and debit accounts for one book of one operation. A count query
        /// decides between insert and update, and both statements run on the same open connection
        /// before disConnect in finally. A SqlException is logged and rethrown.
        /// </summary>
        public void Add_Books_Accounts(int Op_ID, int Book_No, int Cr_ID, int Db_ID)
        {
           
            Connect();

            string Sqlstr = string.Format(@"select count(*) from BooksAccountsTable where Operation_ID = {0} and Book_ID = {1}"
                                                            , Op_ID
                                                            , Book_No);

            cmd = new SqlCommand(Sqlstr, con);
                        
            object val=null;

            try
            {
                val = cmd.ExecuteScalar();

                // A null scalar skips the write entirely. If the count text fails to parse, val2
                // stays 0 and the insert branch is taken.
                if (val != null )
                {
                    int val2 = 0;

                    int.TryParse(val.ToString(), out val2);

                    // The insert names no columns, so the four values must follow the table's
                    // column order.
                    if (val2 == 0)
                        Sqlstr = string.Format(@"insert into BooksAccountsTable values ({0},{1},{2},{3})",
                                                 Op_ID, Book_No, Cr_ID, Db_ID);
                    else
                        Sqlstr = string.Format(@"update BooksAccountsTable set  Cr_ID = {0}, Db_ID = {1} where  Operation_ID = {2} and Book_ID = {3}",
                                                   Cr_ID, Db_ID, Op_ID, Book_No);
                    cmd = new SqlCommand(Sqlstr, con);

                    cmd.ExecuteNonQuery();

                }



            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
                throw;
            }
            finally
            {
                disConnect();
            }

       }

        /// <summary>
        /// Company-scoped overload. The existence check and the update also filter on Company_no,
        /// and BOOKPRIC is bound as a string parameter, with null becoming empty. The update sets
        /// Company_no to the same value it filters on. A SqlException here is logged and swallowed,
        /// unlike the four-argument overload, which rethrows.
        /// </summary>
        public void Add_Books_Accounts(int Op_ID, int Book_No, int Cr_ID, int Db_ID,string BOOKPRIC,int Company_no)
        {

            Connect();

            string Sqlstr = string.Format(@"select count(*) from BooksAccountsTable where Operation_ID = {0} and Book_ID = {1} and Company_no = {2}"
                                                            , Op_ID
                                                            , Book_No
                                                            , Company_no);

            cmd = new SqlCommand(Sqlstr, con);

            object val = null;

            try
            {
                val = cmd.ExecuteScalar();

                if (val != null)
                {
                    int val2 = 0;

                    int.TryParse(val.ToString(), out val2);

                    // Example: a count of 0 for Op_ID=1, Book_No=3 and Company_no=7 inserts (1, 3,
                    // Cr_ID, Db_ID, @BOOKPRIC, 7). Any other count updates the row matching 1, 3
                    // and 7.
                    if (val2 == 0)
                        Sqlstr = string.Format(@"insert into BooksAccountsTable values ({0},{1},{2},{3},@BOOKPRIC,{4})",
                                                 Op_ID, Book_No, Cr_ID, Db_ID,Company_no);
                    else
                        Sqlstr = string.Format(@"update BooksAccountsTable set  Cr_ID = {0}, Db_ID = {1} , BOOKPRIC = @BOOKPRIC,Company_no = {2} where  Operation_ID = {3} and Book_ID = {4} and Company_no = {5}",
                                                     Cr_ID, Db_ID, Company_no, Op_ID, Book_No,Company_no);
                    cmd = new SqlCommand(Sqlstr, con);
                    cmd.Parameters.AddWithValue("@BOOKPRIC", BOOKPRIC ?? string.Empty);

                    cmd.ExecuteNonQuery();

                }



            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }

        }
        
        /// <summary>
        /// Reads from QBooksAccounts rather than BooksAccountsTable, filtered by operation, book
        /// and company. A SqlException leaves the returned table empty.
        /// </summary>
        public DataTable Get_Books_Accounts(int Operation_ID, int Book_No, int Company_NO)
        {
            Connect();

            string Sqlstr = string.Format(@"Select * from QBooksAccounts where Operation_ID = {0} and Book_ID = {1} and Company_No = {2}"
                                                            , Operation_ID
                                                            , Book_No
                                                            , Company_NO);

            cmd = new SqlCommand(Sqlstr, con);

            adapt = new SqlDataAdapter();

            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {

                adapt.Fill(dt);

            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }



            return dt;

        }

        /// <summary>
        /// Top 1 with no ORDER BY lets the server decide which book of the operation is returned.
        /// An operation with no books gives an empty table.
        /// </summary>
        public DataTable Get_First_Books(int Operation_ID)
        {
            Connect();

            string Sqlstr = @"Select Top 1 * from BooksTable where Operation_ID =" + Operation_ID.ToString();

            cmd = new SqlCommand(Sqlstr, con);

            adapt = new SqlDataAdapter();

            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {

                adapt.Fill(dt);

            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }



            return dt;

        }

        /// <summary>
        /// Lists each book ID once across all operations, in a single column named ID.
        /// </summary>
        public DataTable List_Distinct_Books()
        {
            Connect();

            string Sqlstr = @"SELECT DISTINCT (id) AS ID FROM booksTable;";

            cmd = new SqlCommand(Sqlstr, con);

            adapt = new SqlDataAdapter();

            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {

                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());

            }
            finally
            {
                disConnect();
            }



            return dt;
        }

        /// <summary>
        /// Returns how many books with this number exist under the operation, so 0 means the number
        /// is unused there. The scalar is parsed with int.Parse, and a SqlException is logged and
        /// rethrown.
        /// </summary>
        public int Check_Book_No(int Operation_ID, int Book_No)
        {
            Connect();

            string Sqlstr = string.Format(@"Select count(*) from BooksTable where Operation_ID = {0} and ID = {1}", Operation_ID, Book_No);

            cmd = new SqlCommand(Sqlstr, con);

            int Count = 0;



            try
            {
                Count = int.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
                throw;
            }
            finally
            {
                disConnect();
            }

            return Count;

        }
    }
}
