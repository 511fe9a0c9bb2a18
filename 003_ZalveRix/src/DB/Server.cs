/*
 * Two classes derived from cDB read and write an accounting database through ADO.NET: cTreeReports
 * builds trial balance figures, mainly from the QTrailBalance view, and cAccounts maintains
 * AccountsTable rows and the TransactionsTable rows whose Operation_ID is 9. Every method follows
 * one pattern: Connect opens the inherited connection con, the inherited cmd field (and adapt for
 * queries) is rebuilt, the command runs inside try, any SqlException text goes to ErrorLog.ErrLog,
 * and disConnect runs in finally. Because con, cmd and adapt are shared fields of the instance,
 * calls on one object must not overlap. A query that fails returns a DataTable instead of
 * throwing, and that table may be empty.
 */
#pragma warning disable CA1416

using DBL;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    /// <summary>
    /// Report queries over the account tree, where accounts nested under a parent share the
    /// parent's leading digits (see getMainNumber and the LIKE prefix below).
    /// </summary>
    class cTreeReports : cDB
    {
        /// <summary>
        /// Returns every account whose isMain is 'false', ordered by Account_Number, with levelid
        /// renamed LEVEL and a constant Grouped column of 'false' added for the caller to use.
        /// </summary>
        public DataTable GetMainAllChildAccount()
        {
            string sql = string.Format("Select Account_ID,Account_Number,Account_Name,levelid as LEVEL,isMain,'false' as Grouped from AccountsTable where isMain = 'false' order by Account_Number");
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }
        /// <summary>
        /// Trial balance for an account and all accounts numbered under it. The number is first cut
        /// to its significant prefix, then matched with LIKE 'prefix%'. For example, 1200 becomes
        /// 12 and matches 12, 1201 and 12500. HAVING levelid &gt; Level keeps only rows deeper than
        /// Level, so the given account itself drops out when its level equals Level.
        /// </summary>
        public DataTable GetTrailBalance(int Account_Number,int Level, int From, int To)
        {
            Account_Number = getMainNumber(Account_Number);
            // Dates are compared as plain integers, in the same form AddOpiningAmount builds (year
            // digits followed by 0101), so From and To must use that form. The year filter comes
            // from cUserCookie.Year, not from a parameter.
            string sql = string.Format("SELECT Account_Number,Account_Name,levelid,sum(OpCr) as OpCr , sum(OpDb) as OpDb,sum(Cr) as Crs,sum(Db) as dbs from QTrailBalance where Transaction_Dates >= {0} and Transaction_Dates <= {1} and issyear = {2} and Account_Number Like '" + Account_Number.ToString() + "%' group by account_name,account_number,levelid having levelid > "+Level.ToString()+" Order By Account_Number", From, To, cUserCookie.Year);
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }
        /// <summary>
        /// Same as the overload above, but each row is rounded to Rounding decimal places before
        /// summing, so totals agree with the rounded figures. With Rounding 2, two rows of 0.004
        /// add up to 0.00, while summing first and rounding afterwards would give 0.01.
        /// </summary>
        public DataTable GetTrailBalance(int Account_Number,int Level, int From, int To,int Rounding)
        {
            Account_Number = getMainNumber(Account_Number);
            string sql = string.Format("SELECT Account_Number,Account_Name,levelid,sum(round(OpCr,{3})) as OpCr , sum(round(OpDb,{3})) as OpDb,sum(round(Cr,{3})) as Crs,sum(round(Db,{3})) as dbs from QTrailBalance where Transaction_Dates >= {0} and Transaction_Dates <= {1} and issyear = {2} and Account_Number Like '" + Account_Number.ToString() + "%' group by account_name,account_number,levelid having levelid > " + Level.ToString() + " Order By Account_Number", From, To, cUserCookie.Year, Rounding);
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }

        /// <summary>
        /// Trial balance for exactly one account number. There is no prefix cut and no level
        /// filter, so it yields at most one group per name and level of that number.
        /// </summary>
        public DataTable GetTrailBalance(int Account_Number, int From, int To)
        {
            
            string sql = string.Format("SELECT Account_Number,Account_Name,levelid,sum(OpCr) as OpCr , sum(OpDb) as OpDb,sum(Cr) as Crs,sum(Db) as dbs from QTrailBalance where Transaction_Dates >= {0} and Transaction_Dates <= {1} and issyear = {2} and  Account_Number = " + Account_Number.ToString() + " group by account_name,account_number,levelid Order By Account_Number", From, To, cUserCookie.Year);
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }

        /// <summary>
        /// Rounded variant of the exact-number query. Each row is rounded to Rounding places before
        /// summing, as in the rounded prefix overload.
        /// </summary>
        public DataTable GetTrailBalance(int Account_Number, int From, int To, int Rounding, bool option)
        {
            string sql = string.Format("SELECT Account_Number,Account_Name,levelid,sum(round(OpCr,{3})) as OpCr , sum(round(OpDb,{3})) as OpDb,sum(round(Cr,{3})) as Crs,sum(round(Db,{3})) as dbs from QTrailBalance where Transaction_Dates >= {0} and Transaction_Dates <= {1} and issyear = {2} and  Account_Number = " + Account_Number.ToString() + " group by account_name,account_number,levelid Order By Account_Number", From, To, cUserCookie.Year, Rounding);
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }

        /// <summary>
        /// Trial balance for a comma-separated list of account numbers. Unlike the int overloads,
        /// the WHERE clause has no issyear condition, so matching rows of every year inside the
        /// date range are summed.
        /// </summary>
        public DataTable GetTrailBalance(string Account_Number, int From, int To)
        {

            List<SqlParameter> accParams = new List<SqlParameter>();
            // When the list holds no usable numbers, BuildAccountNumberList returns an empty
            // string and the SQL ends in "in ()". SQL Server rejects that, so the error is logged
            // and an empty table is returned.
            string sql = string.Format("SELECT Account_Number,Account_Name,levelid,sum(OpCr) as OpCr , sum(OpDb) as OpDb,sum(Cr) as Crs,sum(Db) as dbs from QTrailBalance where Transaction_Dates >= {0} and Transaction_Dates <= {1} and Account_Number in (" + BuildAccountNumberList(Account_Number, accParams) + ") group by account_name,account_number,levelid Order By Account_Number", From, To);
            Connect();
            cmd = new SqlCommand(sql, con);
            // The @AccNoN names written into the SQL only resolve if these parameters are attached
            // before Fill runs.
            cmd.Parameters.AddRange(accParams.ToArray());
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }
        /// <summary>
        /// Returns one row of grand totals over all listed accounts, because there is no GROUP BY.
        /// If nothing matches, that single row still comes back, with DBNull in every column.
        /// </summary>
        public DataTable GetTrailBalance(string Account_Number, int From, int To,bool State)
        {
          
            List<SqlParameter> accParams = new List<SqlParameter>();
            string sql = string.Format("SELECT sum(OpCr) as OpCr , sum(OpDb) as OpDb,sum(Cr) as Crs,sum(Db) as dbs from QTrailBalance where Transaction_Dates >= {0} and Transaction_Dates <= {1} and Account_Number in (" + BuildAccountNumberList(Account_Number, accParams) + ")", From, To);
            Connect();
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddRange(accParams.ToArray());
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }

        private static string BuildAccountNumberList(string accountNumbers, List<SqlParameter> parameters)
        {
            List<string> names = new List<string>();
            foreach (string item in (accountNumbers ?? "").Split(','))
            {
                // The value is trimmed, stripped of single quotes, then trimmed again, so both "
                // '101' " and "101" become 101.
                string value = item.Trim().Trim('\'').Trim();
                if (value.Length == 0)
                    continue;
                string name = "@AccNo" + names.Count.ToString();
                SqlParameter p = new SqlParameter(name, SqlDbType.NVarChar);
                p.Value = value;
                parameters.Add(p);
                names.Add(name);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Removes trailing zeros from the decimal form of Number to get the prefix shared by its
        /// child accounts. For example, 12000 becomes 12, 10 becomes 1, and 1205 stays 1205.
        /// </summary>
        private int getMainNumber(int Number)
        {
            char[] cntNo = Number.ToString().ToCharArray();
            int ZeroesCount = 0;
            for (var i = cntNo.Length - 1; i >= 0; i--)
            {
                if (cntNo[i] == '0')
                {
                    ZeroesCount++;
                }
                else
                {
                    break;
                }
            }
            // A one-digit number is returned unchanged. Without this check, 0 would be cut to an
            // empty string and int.Parse would throw.
            if (Number.ToString().Length > 1)
                return int.Parse(Number.ToString().Remove(cntNo.Length - ZeroesCount));
            else
                return Number;
         
        }
        /// <summary>
        /// Returns every row and column of TrailBalanceAccounts as the database provides them.
        /// </summary>
        public DataTable getTrailBalanceAccounts()
        {
            string sql = "SELECT * from TrailBalanceAccounts";
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }

        /// <summary>
        /// Returns every row and column of TrailBalanceOtherAccounts.
        /// </summary>
        public DataTable getTrailBalanceOtherAccounts()
        {
            string sql = "SELECT * from TrailBalanceOtherAccounts";
            Connect();
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }

        /// <summary>
        /// Per account and level, adds opening and movement amounts of year issyear dated strictly
        /// before StartDate into a single Cr and a single Db column. The result is the balance
        /// carried into a period that starts on StartDate.
        /// </summary>
        public DataTable getOpiningBalance(int StartDate,int issyear)
        {
            Connect();
            string sql = string.Format("SELECT Account_Number,LevelID,sum(OpCr) + sum(Cr) As Cr  , sum(OpDb) + sum(Db) as Db from QTrailBalance where Transaction_Dates < {0} and issyear = {1} group by Account_Number,LevelID", StartDate, issyear);
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            DataTable tbl = new DataTable();
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }
    }

    /// <summary>
    /// Account maintenance and account statement queries over AccountsTable, TransactionsTable and
    /// the QAcountsReport and summary views.
    /// </summary>
    class cAccounts : cDB
    {
        /// <summary>
        /// Used only by AddOpiningAmount, to get the current year for the opening transaction's
        /// date.
        /// </summary>
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

        /// <summary>
        /// Inserts one account with all values passed as typed parameters. Account_State is worked
        /// out in SQL: Acc_Desc 1 stores '+', and any other value stores '-'. These are the same
        /// two characters that the DebCre arguments below accept.
        /// </summary>
        public void AddNewAccount(int AcNo, string AcName, string PhoneNo, string MobileNo, string Address, string Note,int Acc_Desc,bool ISVAT,string VATNO)
        {
            Connect();
            string sql = "insert into AccountsTable (Account_Number,Account_Name,Phone_Number,Mobile_Number,Address,Account_Note,Acc_Desc,ISVAT,VATNO,Account_State) values ";
            sql += "(@AcNo,@AcName,@PhoneNo,@MobileNo,@Address,@Note,@Acc_Desc,@ISVAT,@VATNO,case @Acc_Desc when 1 then '+' else '-' end)";
            SqlParameter p_AcNo = new SqlParameter("@AcNo", SqlDbType.Int);
            p_AcNo.Value = AcNo;
            SqlParameter p_AcName = new SqlParameter("@AcName", SqlDbType.VarChar);
            p_AcName.Value = AcName;
            SqlParameter p_PhoneNo = new SqlParameter("@PhoneNo", SqlDbType.VarChar);
            p_PhoneNo.Value = PhoneNo;
            SqlParameter p_MobileNo = new SqlParameter("@MobileNo", SqlDbType.VarChar);
            p_MobileNo.Value = MobileNo;
            SqlParameter p_Address = new SqlParameter("@Address", SqlDbType.VarChar);
            p_Address.Value = Address;
            SqlParameter p_Note = new SqlParameter("@Note", SqlDbType.VarChar);
            p_Note.Value = Note;
            SqlParameter p_Acc_Desc = new SqlParameter("@Acc_Desc", SqlDbType.Int);
            p_Acc_Desc.Value = Acc_Desc;
            SqlParameter p_VATSTATE = new SqlParameter("@ISVAT", SqlDbType.Bit);
            p_VATSTATE.Value = ISVAT;
            SqlParameter p_VATNO = new SqlParameter("@VATNO", SqlDbType.NVarChar);
            p_VATNO.Value = VATNO;
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.Add(p_AcNo);
            cmd.Parameters.Add(p_AcName);
            cmd.Parameters.Add(p_PhoneNo);
            cmd.Parameters.Add(p_MobileNo);
            cmd.Parameters.Add(p_Address);
            cmd.Parameters.Add(p_Note);
            cmd.Parameters.Add(p_Acc_Desc);
            cmd.Parameters.Add(p_VATSTATE);
            cmd.Parameters.Add(p_VATNO);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }
        }
        /// <summary>
        /// Updates every editable field of the account whose Account_ID is AcID. Account_State is
        /// not recomputed here, so changing Acc_Desc leaves the state set at insert. If no row has
        /// that ID, nothing changes and no error is raised.
        /// </summary>
        public void UpdateAccount(int AcID,int AcNo, string AcName, string PhoneNo, string MobileNo, string Address, string Note,int Acc_Desc,bool ISVAT,string VATNO)
        {
            Connect();
            string sql = "update AccountsTable set Account_Number = @AcNo , Account_Name = @AcName , Phone_Number = @PhoneNo, Mobile_Number = @MobileNo, Address = @Address, Account_Note = @Note,Acc_Desc = @Acc_Desc,ISVAT=@ISVAT,VATNO = @VATNO where Account_ID = " + AcID.ToString();
            SqlParameter p_AcNo = new SqlParameter("@AcNo", SqlDbType.Int);
            p_AcNo.Value = AcNo;
            SqlParameter p_AcName = new SqlParameter("@AcName", SqlDbType.VarChar);
            p_AcName.Value = AcName;
            SqlParameter p_PhoneNo = new SqlParameter("@PhoneNo", SqlDbType.VarChar);
            p_PhoneNo.Value = PhoneNo;
            SqlParameter p_MobileNo = new SqlParameter("@MobileNo", SqlDbType.VarChar);
            p_MobileNo.Value = MobileNo;
            SqlParameter p_Address = new SqlParameter("@Address", SqlDbType.VarChar);
            p_Address.Value = Address;
            SqlParameter p_Note = new SqlParameter("@Note", SqlDbType.VarChar);
            p_Note.Value = Note;
            SqlParameter p_Acc_Desc = new SqlParameter("@Acc_Desc", SqlDbType.Int);
            p_Acc_Desc.Value = Acc_Desc;
            SqlParameter p_VATSTATE = new SqlParameter("@ISVAT", SqlDbType.Bit);
            p_VATSTATE.Value = ISVAT;
            SqlParameter p_VATNO = new SqlParameter("@VATNO", SqlDbType.NVarChar);
            p_VATNO.Value = VATNO;
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.Add(p_AcNo);
            cmd.Parameters.Add(p_AcName);
            cmd.Parameters.Add(p_PhoneNo);
            cmd.Parameters.Add(p_MobileNo);
            cmd.Parameters.Add(p_Address);
            cmd.Parameters.Add(p_Note);
            cmd.Parameters.Add(p_Acc_Desc);
            cmd.Parameters.Add(p_VATSTATE);
            cmd.Parameters.Add(p_VATNO);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }
        /// <summary>
        /// Substring search on name or number. The keyword is wrapped in % on both sides inside
        /// SQL, so a null or empty keyword becomes '%%' and returns every account.
        /// </summary>
        public DataTable SearchAccount(string Keyword)
        {
            Connect();
            string sql = "";
            DataTable tbl =new DataTable();
            sql = "Select Account_ID,Account_Number,Account_Name,ISVAT,ISMAIN from AccountsTable where Account_Name like '%' + @Keyword + '%' or Account_Number like '%' + @Keyword + '%'";
            cmd = new SqlCommand(sql, con);
            SqlParameter p_Keyword = new SqlParameter("@Keyword", SqlDbType.NVarChar);
            p_Keyword.Value = Keyword ?? "";
            cmd.Parameters.Add(p_Keyword);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }

        /// <summary>
        /// Returns all columns of the single account with this ID. The table is empty when no row
        /// has that ID.
        /// </summary>
        public DataTable GetAccountInfo(int Ac_ID)
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            sql = "Select * from AccountsTable where Account_ID = " + Ac_ID.ToString();
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }

        /// <summary>
        /// Lists every account with only the columns needed for pick lists: ID, number, name, VAT
        /// flag and isMain.
        /// </summary>
        public DataTable GetAccountInfo()
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            sql = "Select Account_ID,Account_Number,Account_Name,ISVAT,isMain from AccountsTable";
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }

        /// <summary>
        /// Reports whether an account number is already taken. ExecuteScalar gives the first
        /// matching Account_ID. When there is no match it returns null, and the ToString call
        /// throws; the bare catch swallows that, so the value stays 0 and the method returns false.
        /// </summary>
        public bool CheckAccountNo(int Ac_No)
        {
            Connect();
            string sql = "";
            int RowsAffected = 0;
            DataTable tbl = new DataTable();
            sql = "Select Account_ID from AccountsTable where Account_Number = " + Ac_No.ToString();
            cmd = new SqlCommand(sql, con);
            try
            {
                RowsAffected =int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            catch
            {

            }
            finally
            {
                disConnect();

            }
            // The check relies on Account_ID values being positive. A stored ID of 0 or less would
            // read as "not found".
            if (RowsAffected > 0)
                return true;
            else
                return false;
            
        }

        /// <summary>
        /// The source depends on DBL.AppSetting.ACCSYSTEM. With 'S' it reads QSimpeAccountsSummary
        /// with no year filter. Any other value reads QAccountsSummary limited to cUserCookie.Year.
        /// </summary>
        public DataTable GetAccountSummary(int Ac_ID)
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            if(DBL.AppSetting.ACCSYSTEM == 'S')
            sql = "Select * from QSimpeAccountsSummary where Account_ID = " + Ac_ID.ToString();
            else
            sql = string.Format("Select * from QAccountsSummary where Account_ID = {0} and issyear = {1}",Ac_ID,cUserCookie.Year);
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }

        /// <summary>
        /// Always reads QSimpeAccountsSummary, whatever ACCSYSTEM holds.
        /// </summary>
        public DataTable GetSimpleAccountSummary(int Ac_ID)
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            sql = "Select * from QSimpeAccountsSummary where Account_ID = " + Ac_ID.ToString();
           
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }

        /// <summary>
        /// Sums credit and debit for one account between dFrom and dTo inclusive. It returns one
        /// row, or no row when the account has no transactions in that range.
        /// </summary>
        public DataTable GetAccountSummary(int Ac_ID, int dFrom, int dTo)
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            sql = string.Format("SELECT QAcountsReport.Account_ID, Sum(QAcountsReport.Cr) AS Credit, Sum(QAcountsReport.Db) AS Debit FROM QAcountsReport where Transaction_Dates >= {0} and Transaction_Dates <= {1} and QAcountsReport.Account_ID= {2} GROUP BY QAcountsReport.Account_ID",dFrom,dTo,Ac_ID);
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }


        /// <summary>
        /// Sums Cr and Db dated strictly before From, giving the balance brought forward. Because
        /// of GROUP BY Account_ID, an account with no earlier entries yields no row at all rather
        /// than a row of nulls, so callers must handle an empty table.
        /// </summary>
        public DataTable GetOldBalanceAccount(int Account_ID,int From)
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            sql = "Select sum(Cr) as TCr,sum(Db) as TDb  from QAcountsReport where Transaction_Dates < @From and  Account_ID=" + Account_ID.ToString() + " group by Account_ID";
            SqlParameter p_From = new SqlParameter("@From", SqlDbType.Int);
            p_From.Value = From;
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.Add(p_From);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }
        /// <summary>
        /// Statement lines between From and To inclusive, ordered by date and then by
        /// Transaction_ID, so entries on the same day keep the order in which they were recorded.
        /// </summary>
        public DataTable GetAccountReport(int Account_ID,int From, int TO)
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            sql = "Select Transaction_Dates, Operation_ID,Transaction_No,book_ID,Transaction_Title,Cr,Db  from QAcountsReport where Transaction_Dates >= @From and Transaction_Dates <= @To and Account_ID=" + Account_ID.ToString() + " Order By Transaction_Dates,Transaction_ID";
            SqlParameter p_From = new SqlParameter("@From", SqlDbType.Int);
            p_From.Value = From;
            SqlParameter p_To = new SqlParameter("@To", SqlDbType.Int);
            p_To.Value = TO;
            cmd = new SqlCommand(sql, con);
            cmd.Parameters.Add(p_From);
            cmd.Parameters.Add(p_To);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }
        /// <summary>
        /// Every statement line of the account regardless of date. There is no ORDER BY, so row
        /// order is left to the server.
        /// </summary>
        public DataTable GetAccountReport(int Account_ID)
        {
            Connect();
            string sql = "";
            DataTable tbl = new DataTable();
            sql = "Select Transaction_Dates, Operation_ID,Transaction_No,book_ID,Transaction_Title,Cr,Db  from QAcountsReport where  Account_ID=" + Account_ID.ToString();
            cmd = new SqlCommand(sql, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;

        }
        /// <summary>
        /// Returns the highest Account_ID. On an empty table, Max yields DBNull, whose text ""
        /// makes int.Parse throw; the catch turns that and any other error from the query into 0.
        /// </summary>
        public int GetLastAccount()
        {
            string sql = "Select Max(Account_ID) from AccountsTable ";
            Connect();
            int LastAccID = 0 ;
            cmd = new SqlCommand(sql, con);
            try
            {
                LastAccID = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch
            {
                LastAccID = 0;
            }
            finally
            {
                disConnect();
            }
            return LastAccID;
        }

        /// <summary>
        /// Returns the Operation_ID 9 rows where the account is on either the debit or the credit
        /// side. Callers tell the side by which ID column holds AccountID.
        /// </summary>
        public DataTable getOpiningAmount(int AccountID)
        {
            Connect();
            string sql = string.Format("Select Dt_Account_ID,Cr_Account_ID,Transaction_Amount  from TransactionsTable where (Dt_Account_ID ={0} or Cr_Account_ID ={0}) and Operation_ID=9 ",AccountID);
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }

        /// <summary>
        /// Rewrites the account's Operation_ID 9 rows. '+' puts the account on Dt_Account_ID and
        /// sets Cr_Account_ID to 0, and '-' does the reverse. Rows are found by either side, so an
        /// existing entry can switch sides. If no such row exists, nothing is updated;
        /// AddOpiningAmount creates it.
        /// </summary>
        public void UpdateOpiningAmount(int AccountID, decimal Amount, char DebCre)
        {
            string sql = "";
            switch (DebCre)
            {
                case '+':
                    sql = string.Format("update  TransactionsTable set Transaction_Amount={0},Dt_Account_ID = {1},Cr_Account_ID = 0 where Operation_ID = 9 and (Dt_Account_ID = {1} or Cr_Account_ID = {1})",Amount,AccountID);
                    break;
                case '-':
                    sql = string.Format("update  TransactionsTable set Transaction_Amount={0},Dt_Account_ID = 0,Cr_Account_ID = {1} where Operation_ID = 9 and (Dt_Account_ID = {1} or Cr_Account_ID = {1})", Amount, AccountID);
                    break;
                  
            }
            // For a DebCre other than '+' or '-', sql stays empty. ExecuteNonQuery then throws an
            // InvalidOperationException, which is not a SqlException, so it escapes the catch
            // after disConnect runs.
            Connect();
            cmd = new SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }
           
        }

        /// <summary>
        /// Inserts a posted Operation_ID 9 transaction of Amount, with the account on the debit
        /// side for '+' and the credit side for '-', and 0 on the other side.
        /// </summary>
        public void AddOpiningAmount(int AccountID, decimal Amount, char DebCre)
        {
            string sql = "";
            // The date is the current year from TooObj, in the calendar given by
            // cUserCookie.DatType, followed by "0101" and parsed to one integer. This matches the
            // integer date form the report queries compare against.
            string utilDate = TooObj.Get_Curr_Year(cUserCookie.DatType).ToString() + "0101";
            switch (DebCre)
            {
                case '+':
                     sql = string.Format("insert into TransactionsTable (Operation_ID,Transaction_Dates,Dt_Account_ID,Cr_Account_ID,Transaction_Amount,IsPosted) values ({0},'{1}',{2},{3},{4},'true')",9,int.Parse(utilDate),AccountID,0,Amount);
                    break;
                case '-':
                     sql = string.Format("insert into TransactionsTable (Operation_ID,Transaction_Dates,Dt_Account_ID,Cr_Account_ID,Transaction_Amount,IsPosted) values ({0},'{1}',{2},{3},{4},'true')", 9,int.Parse(utilDate), 0,AccountID, Amount);
                    break;
            }
            // As in UpdateOpiningAmount, a DebCre other than '+' or '-' leaves sql empty, and the
            // resulting exception is not caught here.
            Connect();
            cmd = new SqlCommand(sql, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }
        }


        /// <summary>
        /// Lang 'A' selects the Acc_Desc column and any other value selects Acc_Desc_En. The second
        /// column's name therefore differs between the two cases, so callers that bind by column
        /// name must allow for both.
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
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }
        /// <summary>
        /// Lists the accounts whose Acc_Desc equals DescType. This is the same value that decides
        /// Account_State when an account is inserted.
        /// </summary>
        public DataTable lstAccountByDesc(int DescType)
        {
            Connect();
            string sql = string.Format("Select Account_ID,Account_Number,Account_Name,ISVAT from  AccountsTable where Acc_Desc = {0}", DescType);
            cmd = new SqlCommand(sql, con);
            DataTable tbl = new DataTable();
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(tbl);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();

            }

            return tbl;
        }


    }
}
