/*
 * Reads and writes the chart of accounts in a SQL Server database. It works on rows of
 * AccountsTable and reads from the QAccounts, QAccountsSummary, QAcountsReport, QMainAccounts and
 * QParentSummary sources, mostly returning DataTables. Most methods follow one pattern: open the
 * inherited connection with Connect, build the SQL, put it in the shared cmd field (and adapt for
 * queries), run it, and close with disConnect in a finally block. Because cmd and adapt are shared
 * fields, a method that calls another query method must finish those calls before building its own
 * command. SQL errors are mostly logged through ErrorLog.ErrLog and swallowed, so callers get an
 * empty table, zero or false instead of an exception.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DBL;
using System.Windows.Forms;


namespace ZalveRix.DB
{
  /// <summary>
  /// Holds no state of its own. It relies on the connection con, the command cmd and the adapter
  /// adapt inherited from cDB, and each method overwrites them, so one instance cannot safely run
  /// two of its methods at the same time.
  /// </summary>
  internal class cTreeAccounts : cDB
    {
    
   


       /// <summary>
       /// Inserts a flat account record with contact details, a VAT flag and a VAT number, all
       /// passed as typed parameters. Unlike the later overload, it does not set the level, parent
       /// or type columns, so those take whatever the table supplies for omitted columns.
       /// </summary>
       public void AddNewAccount(int AcNo, string AcName,string PhoneNo, string MobileNo,string Address,string Note,bool ISVAT, string VATNO)
      {
        // The connection is opened first, and the finally block below closes it whether the insert
        // succeeds or fails.
        Connect();

        string sql = "insert into AccountsTable (Account_Number,Account_Name,Phone_Number,Mobile_Number,Address,Account_Note,ISVAT,VATNO) values ";
        sql = sql + "(@AcNo,@AcName,@PhoneNo,@MobileNo,@Address,@Note,@ISVAT,@VATNO)";

        // No sizes are given for these parameters, so SqlClient sizes each one from its value.
        SqlParameter pAcNo = new SqlParameter("@AcNo", SqlDbType.Int);
        pAcNo.Value = AcNo;

        SqlParameter pAcName = new SqlParameter("@AcName", SqlDbType.VarChar);
        pAcName.Value = AcName;

        SqlParameter pPhoneNo = new SqlParameter("@PhoneNo", SqlDbType.VarChar);
        pPhoneNo.Value = PhoneNo;

        SqlParameter pMobileNo = new SqlParameter("@MobileNo", SqlDbType.VarChar);
        pMobileNo.Value = MobileNo;

        SqlParameter pAddress = new SqlParameter("@Address", SqlDbType.VarChar);
        pAddress.Value = Address;

        SqlParameter pNote = new SqlParameter("@Note", SqlDbType.VarChar);
        pNote.Value = Note;

        SqlParameter isVAT = new SqlParameter("@ISVAT", SqlDbType.Bit);
        isVAT.Value = ISVAT;

        // VATNO is sent as NVarChar, while the other text values use VarChar.
        SqlParameter pVATNO = new SqlParameter("@VATNO", SqlDbType.NVarChar);
        pVATNO.Value = VATNO;

        // SqlClient binds named parameters by name, so the order of the Add calls below does not
        // matter.
        cmd = new SqlCommand(sql, con);

        cmd.Parameters.Add(pAcNo);
        cmd.Parameters.Add(pAcName);
        cmd.Parameters.Add(pPhoneNo);
        cmd.Parameters.Add(pMobileNo);
        cmd.Parameters.Add(pAddress);
        cmd.Parameters.Add(pNote);
        cmd.Parameters.Add(isVAT);
        cmd.Parameters.Add(pVATNO);

        try
        {
            // A SqlException such as a constraint violation is logged and swallowed, so the caller
            // gets no sign that the row was not written. Other exception types still propagate
            // after disConnect runs.
            cmd.ExecuteNonQuery();
        }
        catch (SqlException Exception)
        {

            ErrorLog.ErrLog(Exception.ToString());

        }

        finally
        {
            disConnect();
        }
      }

       /// <summary>
       /// Updates the contact fields of the row whose Account_ID is AcID and leaves the VAT and
       /// tree columns unchanged. If no row has that ID, nothing changes and no error is raised.
       /// </summary>
       public void UpdateAccount(int AcID, int AcNo, string AcName, string PhoneNo, string MobileNo, string Address, string Note)
       {
           Connect();
           // AcID is an int, so concatenating it adds only digits to the text; for example, 42
           // gives "where Account_ID = 42".
           string sql = "update AccountsTable set Account_Number = @AcNo , Account_Name = @AcName , Phone_Number = @PhoneNo, Mobile_Number = @MobileNo, Address = @Address, Account_Note = @Note where Account_ID = " + AcID.ToString();
           SqlParameter pAcNo = new SqlParameter("@AcNo", SqlDbType.Int);
           pAcNo.Value = AcNo;

           SqlParameter pAcName = new SqlParameter("@AcName", SqlDbType.VarChar);
           pAcName.Value = AcName;

           SqlParameter pPhoneNo = new SqlParameter("@PhoneNo", SqlDbType.VarChar);
           pPhoneNo.Value = PhoneNo;

           SqlParameter pMobileNo = new SqlParameter("@MobileNo", SqlDbType.VarChar);
           pMobileNo.Value = MobileNo;

           SqlParameter pAddress = new SqlParameter("@Address", SqlDbType.VarChar);
           pAddress.Value = Address;

           SqlParameter pNote = new SqlParameter("@Note", SqlDbType.VarChar);
           pNote.Value = Note;

           cmd = new SqlCommand(sql, con);

           cmd.Parameters.Add(pAcNo);
           cmd.Parameters.Add(pAcName);
           cmd.Parameters.Add(pPhoneNo);
           cmd.Parameters.Add(pMobileNo);
           cmd.Parameters.Add(pAddress);
           cmd.Parameters.Add(pNote);

           try
           {
               cmd.ExecuteNonQuery();
           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());

           }

           finally
           {
               disConnect();
           }
        }

       /// <summary>
       /// Searches Account_Name in AccountsTable for a substring. The wildcards are joined to the
       /// parameter on the server, so Keyword "ban" matches any name containing "ban". A null
       /// Keyword becomes "", which gives the pattern '%%' and returns every row with a non-null
       /// name; % or _ inside Keyword act as wildcards.
       /// </summary>
       public DataTable SearchAccount(string Keyword)
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();

           sql = "Select Account_ID,Account_Number,Account_Name,LevelID,AccountType from AccountsTable where Account_Name like '%' + @Keyword + '%'";

           cmd = new SqlCommand(sql, con);
           cmd.Parameters.AddWithValue("@Keyword", Keyword ?? "");
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               // On a SqlException the table stays empty, which callers cannot tell apart from a
               // search with no matches.
               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
       }

       /// <summary>
       /// Runs the same name search against QAccounts and adds the parent name, isMain and ISVAT
       /// columns. When WITHMAIN is false, the extra isMain &lt;&gt; 'true' test is evaluated as a
       /// bit comparison and drops main accounts. Rows whose isMain is NULL also drop out, because
       /// that comparison is unknown.
       /// </summary>
       public DataTable SearchQAccount(string Keyword,bool WITHMAIN)
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();
           if (WITHMAIN)
               sql = "Select Account_ID,Account_Number,Account_Name,PAccountName,LevelID,AccountType,isMain,ISVAT from QAccounts where Account_Name like '%' + @Keyword + '%'";
           else
               sql = "Select Account_ID,Account_Number,Account_Name,PAccountName,LevelID,AccountType,isMain,ISVAT from QAccounts where Account_Name like '%' + @Keyword + '%' and isMain <> 'true'";
           cmd = new SqlCommand(sql, con);
           cmd.Parameters.AddWithValue("@Keyword", Keyword ?? "");
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
       }
       /// <summary>
       /// Searches by account-number prefix. Keyword 12 builds like '12%', so the numbers 12, 120
       /// and 1205 match while 312 does not. The value is an int, so the text holds only digits and
       /// an optional minus sign.
       /// </summary>
       public DataTable SearchQAccount(int Keyword)
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();


           sql = "Select Account_ID,Account_Number,Account_Name,PAccountName,LevelID,AccountType,isMain,ISVAT from QAccounts where Account_Number like '" + Keyword.ToString() + "%'";

           cmd = new SqlCommand(sql, con);
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
       }
       /// <summary>
       /// Returns every column of the account with this Account_ID: one row, or an empty table when
       /// the ID is unknown or the query fails.
       /// </summary>
       public DataTable GetAccountInfo(int Ac_ID)
        {
            Connect();
            string sql = "";
            DataTable dt = new DataTable();


          sql = "Select * from AccountsTable where Account_ID = " + Ac_ID.ToString() ;

            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;

            try
            {

                adapt.Fill(dt);

            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;

        }

       /// <summary>
       /// Returns all rows of QAccounts, unfiltered, with the same columns as SearchQAccount.
       /// </summary>
       public DataTable GetAccountInfo()
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();


           sql = "Select Account_ID,Account_Number,Account_Name,PAccountName,LevelID,AccountType,isMain,ISVAT from QAccounts";

           cmd = new SqlCommand(sql, con);
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;

       }

        /// <summary>
        /// Loads an account by number only if no child below level 1 points to it. getAccountID and
        /// IsParent each open and close their own connection and overwrite cmd, so they must run
        /// before Connect here. When the account has such children, a message box is shown and null
        /// is returned, so callers must check for null as well as for an empty table.
        /// </summary>
        public DataTable GetAccountInfoByAccountNo(int Ac_No)
        {
            if (!IsParent(getAccountID(Ac_No)))
            {
                Connect();
                string sql = "";
                DataTable dt = new DataTable();


                sql = "Select * from AccountsTable where Account_Number = " + Ac_No.ToString();

                cmd = new SqlCommand(sql, con);
                adapt = new SqlDataAdapter();
                adapt.SelectCommand = cmd;

                try
                {

                    adapt.Fill(dt);

                }
                catch (SqlException Exception)
                {

                    ErrorLog.ErrLog(Exception.ToString());
                }

                finally
                {

                    disConnect();
                }
                return dt;
            }
            else {
                MessageBox.Show("لا يمكن إستخدام هذا الحساب كونه حساب رئيسي");
                return null;
            }
        }

        /// <summary>
        /// Returns true when an account with this number exists and its Account_ID is above 0. When
        /// no row matches, ExecuteScalar returns null and the int cast throws. The bare catch
        /// swallows that, num stays 0, and the result is false. If the number is duplicated, the
        /// first row returned decides.
        /// </summary>
        public bool CheckAccountNo(int Ac_No)
        {
            Connect();
            string sql = "";
            int num = 0;

            DataTable dt = new DataTable();

            sql = "Select Account_ID from AccountsTable where Account_Number = " + Ac_No.ToString();
            cmd = new SqlCommand(sql, con);
            try
            {
                 num = (int) cmd.ExecuteScalar();
             

            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());


            }
            catch {
            }
            finally
            {

                disConnect();
            }
            if (num >0) return true;
                  else return false;
        }

       /// <summary>
       /// Returns all QAccountsSummary columns for one account in one year (issyear).
       /// </summary>
       public DataTable GetAccountSummary(int Ac_ID,int Year)
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();


           sql = string.Format("Select * from QAccountsSummary where Account_ID = {0} and issyear = {1}",Ac_ID,Year);

           cmd = new SqlCommand(sql, con);
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
       }

		 /// <summary>
		 /// Returns QAccountsSummary rows for the account across all years, leaving out rows whose
		 /// Operation_ID is 9.
		 /// </summary>
		 public DataTable GetAccountSummary(int Ac_ID,bool WithOpeningAccount)
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();


           sql = "Select * from QAccountsSummary where Operation_ID <> 9 and  Account_ID = " + Ac_ID.ToString();

           cmd = new SqlCommand(sql, con);
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
       }
       /// <summary>
       /// Totals Cr and Db for one account and year, with Transaction_Dates between dtFrom and dtTo
       /// inclusive and Operation_ID 9 left out. As an aggregate without GROUP BY, it always
       /// returns one row. With no matching rows, both sums are DBNull, so callers must test for
       /// DBNull before converting.
       /// </summary>
       public DataTable GetAccountSummary(int Ac_ID, bool WithOpeningAccount, int dtFrom, int dtTo, int Year)
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();


           sql = string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport "
                                + " where operation_id <> 9 and  Account_ID = {0} and issyear = {1} and Transaction_Dates between {2} and {3}", Ac_ID, Year, dtFrom, dtTo);
           
         cmd = new SqlCommand(sql, con);
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
       }

       /// <summary>
       /// Computes the same period totals but includes Operation_ID 9 and groups by Account_ID,
       /// with the columns named Credit and Debit instead of Cr and Db. Because of the GROUP BY, no
       /// matching rows gives zero rows rather than one row of nulls.
       /// </summary>
       public DataTable GetAccountSummary(int Ac_ID, int dFrom, int dTo ,int year)
       {
           Connect();
           string sql = "";
           DataTable dt = new DataTable();


           sql = string.Format("SELECT QAcountsReport.Account_ID, Sum(QAcountsReport.Cr) AS Credit, Sum(QAcountsReport.Db) AS Debit "
                                + " FROM QAcountsReport where Transaction_Dates >= {0} and Transaction_Dates <= {1} and QAcountsReport.Account_ID= {2}"
                                 + " and issyear = {3} GROUP BY QAcountsReport.Account_ID", dFrom, dTo, Ac_ID, year);

           cmd = new SqlCommand(sql, con);
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;
           try
           {
               adapt.Fill(dt);
           }
           catch (SqlException Exception)
           {
               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
       }

       public DataTable GetAccountReport(int Account_ID ,int From,int TO,int Year)
       {
           Connect();

           string sql = "";
           DataTable dt = new DataTable();
           // string.Format fills only {0} and {1}. @From and @To stay in the text and are bound
           // from the int parameters added below, giving an inclusive date window sorted by date.
           sql = string.Format("Select Transaction_Dates, Operation_ID,Transaction_No,book_ID,Transaction_Title,Cr,Db "
                                 + " from QAcountsReport where Transaction_Dates >= @From and Transaction_Dates <= @To and Account_ID= {0} and issyear = {1}"
                                + " Order by Transaction_Dates", Account_ID, Year);

           SqlParameter pFrom = new SqlParameter("@From", SqlDbType.Int);
           pFrom.Value = From;

           SqlParameter pTo = new SqlParameter("@To", SqlDbType.Int);
           pTo.Value = TO;

           cmd = new SqlCommand(sql, con);
           cmd.Parameters.Add(pFrom);
           cmd.Parameters.Add(pTo);

          
           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;
           
       }

       /// <summary>
       /// Returns every line of QAcountsReport for the account, across all years and operations,
       /// unordered and without book_ID.
       /// </summary>
       public DataTable GetAccountReport(int Account_ID)
       {
           Connect();

           string sql = "";
           DataTable dt = new DataTable();
           sql = "Select Transaction_Dates, Operation_ID,Transaction_No,Transaction_Title,Cr,Db "
                  + " from QAcountsReport where  Account_ID=" + Account_ID.ToString();
           cmd = new SqlCommand(sql, con);

           adapt = new SqlDataAdapter();
           adapt.SelectCommand = cmd;

           try
           {

               adapt.Fill(dt);

           }
           catch (SqlException Exception)
           {

               ErrorLog.ErrLog(Exception.ToString());
           }

           finally
           {

               disConnect();
           }
           return dt;


       }

        #region  Accounts
       /// <summary>
       /// Returns the level-1 rows of AccountsTable. Unlike most methods here, it catches any
       /// Exception, not only SqlException, and logs it.
       /// </summary>
       public DataTable  getGeneralAccountsType()
        {
           Connect();
           string sql = "Select * from AccountsTable where LevelID = 1";
            cmd = new SqlCommand(sql, con);

            DataTable dt = new DataTable();
            // The SqlDataAdapter(cmd) constructor sets SelectCommand directly, which matches the
            // two-step setup in the methods above.
            adapt = new SqlDataAdapter(cmd);
           try
           {

               adapt.Fill(dt);


           }
           catch (Exception ex)
           {
               ErrorLog.ErrLog(ex.ToString());
           }
           finally
           {
               disConnect();
           }
            return dt;
        }
		
	    /// <summary>
	    /// Returns the direct children of PID, ordered by account number. LevelID &gt; 1 keeps
	    /// level-1 rows out even if one names PID as its parent. Errors of any kind are swallowed
	    /// without logging and give an empty table.
	    /// </summary>
	    public DataTable getNodeByPairant(int PID)
        {

            Connect();
            string sql ="Select * from AccountsTable where LevelID > 1 and  ParentID = " + PID.ToString()
                       +" order by  Account_Number  " ;
            cmd = new SqlCommand(sql, con);

            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {

                adapt.Fill(dt);


            }
            catch
            { }
            finally
            {
                disConnect();
            }
            return dt;


        }
         public void AddNewAccount(int LevelID,int ParentID, string AccountName, string AccountNameEn, int AccountNo
                                   ,int AccType,char AccountState, int FinalAccount,string AccountNote ,bool isMain, int Acc_Desc, bool ISVAT, string VATNO)
        {
            Connect();

            string sql = string.Format("insert into AccountsTable (LevelID,ParentID,Account_Name,Account_Name_En,Account_Number,AccountType,Account_State,Account_Note,FinalAccount,isMain,Acc_Desc,ISVAT,VATNO) values ({0},{1},@AccountName,@AccountNameEn,{4},{5},'{6}',@AccountNote,{8},'{9}',{10},'{11}',@VATNO)",LevelID,ParentID,AccountName,AccountNameEn,AccountNo,AccType,AccountState,AccountNote,FinalAccount,isMain,Acc_Desc,ISVAT,VATNO);


             cmd = new SqlCommand(sql, con);
             // Null strings become "", because a parameter whose Value is null counts as not
             // supplied and the statement would fail. The column then stores an empty string
             // rather than NULL.
             cmd.Parameters.AddWithValue("@AccountName", AccountName ?? "");
             cmd.Parameters.AddWithValue("@AccountNameEn", AccountNameEn ?? "");
             cmd.Parameters.AddWithValue("@AccountNote", AccountNote ?? "");
             cmd.Parameters.AddWithValue("@VATNO", VATNO ?? "");

            try
            {
                // Errors are only logged, and the method returns nothing, so the caller cannot
                // tell whether the row was written.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }

            finally
            {
                disConnect();
            }


        }
         /// <summary>
         /// Updates a tree account by Account_ID and leaves LevelID, ParentID and AccountType
         /// unchanged. Placeholders {1}, {2} and {5} to {8} take the number, state, final account,
         /// isMain, Acc_Desc and ISVAT, with the bools written as 'True' or 'False'. The four
         /// strings are bound below, so {0}, {3}, {4} and {9} are absent from the text.
         /// </summary>
         public void UpdateAccount(int AccID, string AccountName, string AccountNameEn, int AccountNo,char AccountState,int FinalAccount,string AccountNote
                                    ,bool isMain, int Acc_Desc, bool ISVAT, string VATNO)
        {
            Connect();
            string sql = string.Format("update  AccountsTable set Account_Name=@AccountName,Account_Number={1},Account_State='{2}',Account_Note=@AccountNote,Account_Name_En=@AccountNameEn,FinalAccount = {5} , isMain = '{6}',Acc_Desc = {7},ISVAT= '{8}',VATNO = @VATNO where Account_ID = " + AccID.ToString(), AccountName, AccountNo, AccountState, AccountNote, AccountNameEn,FinalAccount,isMain,Acc_Desc,ISVAT,VATNO);
            cmd = new SqlCommand(sql, con);
            // Applies the same null-to-empty rule as the insert, so each parameter is supplied.
            cmd.Parameters.AddWithValue("@AccountName", AccountName ?? "");
            cmd.Parameters.AddWithValue("@AccountNameEn", AccountNameEn ?? "");
            cmd.Parameters.AddWithValue("@AccountNote", AccountNote ?? "");
            cmd.Parameters.AddWithValue("@VATNO", VATNO ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }

            finally
            {
                disConnect();
            }

        }
        /// <summary>
        /// Deletes an account only when no row names it as ParentID. getChildCount runs first
        /// because it opens and closes its own connection and reuses cmd. The LevelID &lt;&gt; 1
        /// condition means a level-1 row is never removed, and then the result is false because no
        /// row is affected.
        /// </summary>
        public bool DeleteAccount(int AccID)
        {
            bool isDelete = false;
            try 
            {
              int ChildCount =getChildCount(AccID);
              if (ChildCount == 0) 
              {
                  Connect();
                  string sql = "delete from  AccountsTable  where LevelID <>1 and Account_ID="+ AccID.ToString();
                  cmd = new SqlCommand(sql, con);
                  // Returns true only when at least one row was actually deleted.
                  isDelete = cmd.ExecuteNonQuery() > 0;
              }
              else 
              {
                  // When children exist, the user sees a message box and nothing is deleted.
                  MessageBox.Show("عفوا لا يمكن حذف هذا الحساب لوجود حسابات فرعيه ");
                  isDelete = false;
              }
             
            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }

            finally
            {
                disConnect();
            }
            return isDelete;

        }

        /// <summary>
        /// Returns the full row of one account by ID. Any error is swallowed and gives an empty
        /// table.
        /// </summary>
        public DataTable getNodeDetails(int NID)
        {
           Connect();
           string sql = "Select * from AccountsTable where  Account_ID = "+NID.ToString();
            cmd = new SqlCommand(sql, con);

            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
           try
           {

               adapt.Fill(dt);


           }
           catch
           { }
           finally
           {
               disConnect();
           }
            return dt;
        }

        /// <summary>
        /// Counts rows at any level whose ParentID is NID.
        /// </summary>
        public int getChildCount(int NID)
        {

            Connect();
            string sql = "Select count(Account_ID) from AccountsTable where  ParentID = "+NID.ToString();
            cmd = new SqlCommand(sql, con);
            int result = 0;
            try
            {
                // COUNT always returns a number, so the parse sees digits. On a SqlException,
                // result stays 0, the same value returned for no children.
                result = int.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }

            finally
            {
                disConnect();
            }
            return result;
        }


        /// <summary>
        /// Works like getChildCount but ignores children at level 1. For example, an account with
        /// two level-2 children returns true. On a SqlException it returns false.
        /// </summary>
        public bool IsParent(int AccID)
        {
            Connect();
            string sql = "select count(Account_ID) from AccountsTable where LevelID <> 1 and ParentID=" + AccID.ToString();
            cmd = new SqlCommand(sql, con);
            int result = 0;
            try
            {
                result = int.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }

            finally
            {
                disConnect();
            }
            if (result > 0) return true;
                  else return false;

    }

        /// <summary>
        /// Returns all rows of AccountsType. Errors give an empty table without logging.
        /// </summary>
        public DataTable getAccountsType()
        {
            Connect();
            string sql = "Select * from AccountsType ";
            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch { }

            finally
            {

                disConnect();
            }
            return dt;
        }

        /// <summary>
        /// Returns all rows of QMainAccounts. Errors give an empty table without logging.
        /// </summary>
        public DataTable getMainAccounts()
        {

            Connect();
            string sql = "Select * from QMainAccounts";
            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch { }
            finally
            {

                disConnect();
            }
            return dt;

        }

        /// <summary>
        /// Returns TransactionsTable rows with Operation_ID 9 in the given year where the account
        /// is on the debit or the credit side. Both account columns are returned so the caller can
        /// tell which side each amount sits on. The format uses {0} twice, and both take AccountID.
        /// </summary>
        public DataTable getOpiningAmount(int AccountID,int year) 
        {

            Connect();
            string sql = string.Format( "Select Dt_Account_ID,Cr_Account_ID,Transaction_Amount " +
                                         " from TransactionsTable where (Dt_Account_ID ={0} or Cr_Account_ID ={0}) and Operation_ID= 9 and issyear = {1} ",AccountID,year);
            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {

                adapt.Fill(dt);
            }
            catch (SqlException Exception )
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;

        }

        /// <summary>
        /// Maps an account number to its Account_ID.
        /// </summary>
        public int getAccountID(int AccountNO) 
        {

            Connect();
            string sql ="Select Account_ID "
                  + " from AccountsTable  where Account_Number = " + AccountNO.ToString();
            cmd = new SqlCommand(sql, con);
            int result = 0;
            try
            {
                // Convert.ToInt32 turns a null scalar into 0, so an unknown number returns 0
                // instead of throwing. If the number is duplicated, the first row returned wins.
                result = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }

            finally
            {
                disConnect();
            }
            return result;
        }

        /// <summary>
        /// Returns the Transaction_ID of the first Operation_ID 9 transaction, in any year, where
        /// the account is on either side.
        /// </summary>
        public int getOpinintAccountID(int AccID) 
        {

            Connect();
            string sql = string.Format( "Select Transaction_ID "
                      + " from TransactionsTable  where (Dt_Account_ID ={0} or Cr_Account_ID={0}) and Operation_ID = 9",AccID);
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter(cmd);
            int result = 0;
            try
            {

                // With no row, ExecuteScalar returns null and the ToString call throws. The bare
                // catch below then sets 0.
                result = int.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }catch {
                result = 0;
            }

            finally
            {
                disConnect();
            }
            return result;
        }
		
		/// <summary>
		/// Returns QParentSummary rows whose ParentID is AccountID. Building the SQL before Connect
		/// makes no difference, because nothing runs until Fill. Errors are swallowed.
		/// </summary>
		public DataTable getParentAccount(int AccountID) 
        {


            string sql = "Select * from QParentSummary where ParentID=" + AccountID.ToString();
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
             
                adapt.Fill(dt);
            }
            catch{}
           
            finally
            {

                disConnect();
            }
            return dt;

        }

        /// <summary>
        /// Returns accounts of one type whose level is deeper than LevelNo, with only the tree
        /// columns. For example, LevelNo 1 returns every account of that type below level 1.
        /// </summary>
        public DataTable getAccountsChild(int LevelNo,int AccountType)
        {
            Connect();
            string sql = string.Format("select Account_ID,levelID,ParentID,Account_Number,Account_Name"
                                        + " from AccountsTable where LevelID > {0} and AccountType={1}", LevelNo, AccountType );
            cmd = new SqlCommand(sql, con);

            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {

                adapt.Fill(dt);


            }
            catch
            { }
            finally
            {
                disConnect();
            }
            return dt;
        }

        /// <summary>
        /// Reads the ParentID of AccID.
        /// </summary>
        public int getParent(int AccID,int Level,int AccType)
        {
            Connect();
            string sql = string.Format("Select ParentID "
                    + " from AccountsTable  where Account_ID = {0}", AccID);
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter(cmd);
            int result = 0;
            try
            {
                // A DBNull ParentID formats as "", so int.Parse throws FormatException; a missing
                // row gives null and a NullReferenceException. Both go to the bare catch and
                // return 0.
                result = int.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }
            catch
            {
                result = 0;
            }

            finally
            {
                disConnect();
            }
            return result;

        }

        /// <summary>
        /// Returns the Account_ID of every account, as a one-column table.
        /// </summary>
        public DataTable getAllAccounts()
        {


            string sql = "Select Account_ID from AccountsTable";
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {

                adapt.Fill(dt);
            }
            catch { }

            finally
            {

                disConnect();
            }
            return dt;

        }

        public void UpdateAccountAsPerent(int AccountID, bool State) 
        {

            string sql = "";
            Connect();
            // State formats as 'True' or 'False', which SQL Server stores in isMain as bit 1 or 0.
            sql = "update AccountsTable set isMain = '" + State.ToString() + "' where Account_ID = " + AccountID.ToString();
            cmd = new SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();


            }
            catch (SqlException Exception)
            {

                ErrorLog.ErrLog(Exception.ToString());

            }

            finally
            {

                disConnect();
            }
        }

        /// <summary>
        /// Returns the next account number above AccountNu among accounts of the same type and
        /// level. With numbers 110, 120 and 130 and AccountNu 120, it returns one row holding 130;
        /// an empty table means no number is higher.
        /// </summary>
        public DataTable getNextNote(int AccType, int LevNo, int AccountNu)
        {
           string sql = string.Format("Select top 1 Account_Number from AccountsTable " +
                                     " where AccountType={0} and LevelID={1} and Account_Number > {2} order by Account_Number", AccType, LevNo, AccountNu);
            Connect();
    
            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch(SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }
            
            finally
            {

                disConnect();
            }
            return dt;
        }

        /// <summary>
        /// Performs the same next-number lookup, limited to children of ParentID.
        /// </summary>
        public DataTable getNextNote(int AccType, int LevNo, int AccountNu,int ParentID)
        {
            string sql = string.Format("Select top 1 Account_Number from AccountsTable " +
                                      " where AccountType={0} and LevelID={1} and Account_Number > {2} and ParentID={3} order by Account_Number", AccType, LevNo, AccountNu, ParentID);
            Connect();

            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Totals credit and debit over an inclusive range of account numbers for one year, all
        /// operations included. It always returns one row, with DBNull sums when nothing matches.
        /// </summary>
        public DataTable getChaildAccounts(decimal StartAccNo,decimal EndAccNo,int year)
        {
            string sql =   string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport " +
                                       " where Account_Number between {0} and {1} and issyear = {2}", StartAccNo, EndAccNo,year);
            Connect();
            cmd = new SqlCommand(sql, con);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Computes the same range totals limited to Transaction_Dates between dtFrom and dtTo
        /// inclusive, leaving out Operation_ID 9.
        /// </summary>
        public DataTable getChaildAccounts(int StartAccNo, int EndAccNo,int dtFrom, int dtTo, int Year)
        {
            string sql = string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport " +
                                       " where Operation_ID <> 9 and Account_Number between {0} and {1} and Transaction_Dates Between {2} and {3} and issyear = {4}"
                                        , StartAccNo, EndAccNo, dtFrom, dtTo, Year);
            Connect();
            cmd = new SqlCommand(sql, con);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Sums only Operation_ID 9 rows of accounts in the range whose isMain is false, in the
        /// given year. The 'false' literal compares as bit 0, so rows with a NULL isMain are left
        /// out.
        /// </summary>
        public DataTable getChaildOpAcc(int StartAccNo, int EndAccNo, int Year)
        {
            string sql = string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport " +
                                       " where isMain = 'false' and Account_Number   between {0} and {1}" +
                                       " and issyear = {2} and Operation_ID = 9"
                                        , StartAccNo, EndAccNo, Year);
            Connect();
            cmd = new SqlCommand(sql, con);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }
       /// <summary>
       /// Totals accounts of one type with numbers strictly above StartAccNo, within the date range
       /// and year, all operations included.
       /// </summary>
       public DataTable getChaildAccounts(int StartAccNo, int AccType, int LevelNo,int dtFrom,int dtTo, int Year)
        {

          string sql = string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport " +
                                     " where Account_Number > {0} and AccountType={1} and Transaction_Dates between {2} and {3} and issyear = {4}", StartAccNo, AccType,dtFrom,dtTo,Year);
            Connect();
            cmd = new SqlCommand(sql, con);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }

        public DataTable getChaildAccounts(int StartAccNo, int AccType, int LevelNo, int dtFrom, int dtTo,bool State ,int Year)
        {

            // Here Year is the third format argument, so {2} is issyear and {3} and {4} are the
            // date bounds. Operation_ID 9 is left out, unlike in the previous overload.
            string sql = string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport " +
                                        " where Operation_ID <> 9 and Account_Number > {0} and AccountType={1} and issyear = {2} and Transaction_Dates between {3} and {4}",
                                        StartAccNo, AccType,Year, dtFrom, dtTo);
            Connect();
            cmd = new SqlCommand(sql, con);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }

        /// <summary>
        /// Totals the account-number range for the year without any date limit, leaving out
        /// Operation_ID 9.
        /// </summary>
        public DataTable getChaildAccounts(int StartAccNo, int EndAccNo, bool withOpiningAccount ,int year)
        {

            string sql = string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport " +
                                        " where operation_id <> 9 and  Account_Number between {0} and {1} and issyear = {2}", StartAccNo, EndAccNo, year);
            Connect();
            cmd = new SqlCommand(sql, con);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Totals accounts of one type above StartAccNo for the whole year, all operations
        /// included.
        /// </summary>
        public DataTable getChaildAccounts(int StartAccNo, int AccType, int LevelNo,int Year)
        {
              string sql = string.Format("Select sum(Cr) As Cr,sum(Db) As Db from QAcountsReport " +
                                 " where Account_Number > {0} and AccountType={1} and issyear = {2}", StartAccNo, AccType,Year);
            Connect();
            cmd = new SqlCommand(sql, con);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {

                disConnect();
            }
            return dt;
        }

        /// <summary>
        /// Returns the highest-numbered child of AccID together with its ID, taken from a
        /// descending sort. The table is empty when the account has no children.
        /// </summary>
        public DataTable getMaxnAccountNo(int AccID)
        {

            string sql = "Select top 1 Account_Number,Account_ID "
                       + " from AccountsTable where ParentID =" + AccID.ToString() + " Order By Account_Number Desc";
            Connect();
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch(SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }
            
            finally
            {

                disConnect();
            }
            return dt;

        }

        /// <summary>
        /// Sums lines dated strictly before FromDate in the same year, under the column names Crt
        /// and Dbt. This gives the totals accumulated before a report window that starts at
        /// FromDate. It returns one row, with DBNull sums when nothing precedes that date.
        /// </summary>
        public DataTable getAccountBalance(int Account_ID,int FromDate,int Year)
        {
            DataTable dt = new DataTable();
            string sql = string.Format("select sum(cr) as Crt ,sum(db) as Dbt from QAcountsReport"
                                      + " where Account_ID = {0} and Transaction_Dates < {1} and issyear = {2}",Account_ID,FromDate,Year);
            Connect();
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }
            finally
            {
                disConnect();
            }
            return dt;
        }

        /// <summary>
        /// Lang 'A' selects Acc_Desc, and any other character selects Acc_Desc_En. The second
        /// column's name therefore depends on Lang, and callers that read it by name must use the
        /// matching one.
        /// </summary>
        public DataTable getAccountDesc(char Lang)
        {
            Connect();
            string sql = "";

            if (Lang == 'A')
                 sql = "Select Acc_ID,Acc_Desc from Accounts_Desc";
            else
                 sql = "Select Acc_ID,Acc_Desc_En from Accounts_Desc";
            cmd = new SqlCommand(sql, con);
            
            DataTable dt = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException Exception)
            {
                ErrorLog.ErrLog(Exception.ToString());
            }

            finally
            {
                disConnect();
            }
            return dt;
        }
        #endregion
    }
}
