/*
 * Runs read-only accounting queries over the journal (JRACC), the account tree, and the
 * transaction and stock tables, and either returns the raw DataTables or turns their sums into
 * balances. Parent accounts are matched by account-number prefix, which getMainNumber produces by
 * stripping trailing zeros. Most balance methods choose their query from a one-character system
 * flag: 'A' filters on ISSYEAR and 'S' spans all years. They then sign the credit/debit difference
 * by the account's Account_State. All SQL goes through one cSQLHelper, created from cSingletone.db
 * when the instance is constructed.
 */
using DALHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL.Accounting
{
    public class cReports
    {
        /// <summary>
        /// Built from cSingletone.db in the field initializer, so that handle has to be assigned
        /// before any cReports instance is created.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public DataTable list()
        {
            string sql = "select * from ReportsTable";
            return helper.executeQuery(sql);
        }
        /// <summary>
        /// Strips trailing zeros from the account number to get its parent prefix, counting zeros
        /// from the right until the first non-zero digit. Example: 1200 gives "12" and 3010 gives
        /// "301". An input of 0 gives an empty string, which turns the callers' LIKE '%' into a
        /// match on every account.
        /// </summary>
        public string getMainNumber(int FullNumber)
        {
            string NNN = FullNumber.ToString();
            int count = 0;
            foreach (char C in NNN.ToCharArray().Reverse())
            {
                if (C == '0')
                    count++;
                else
                    break;
            }
            return NNN.Remove(NNN.Length -count,count);
        }

        /// <summary>
        /// Sums credit and debit over every account whose number starts with Acc's prefix. 'S'
        /// reads the QSimpeAccountsSummary view with no year filter, and 'A' joins JRACC to
        /// AccountsTable for the given ISSYEAR. Any other flag leaves Sql empty.
        /// </summary>
        public decimal getMainAccountBalance(Entity.Accounting.cAccounts Acc, char System_Type, int ISSYEAR)
        {
            string Sql = "";
            if (System_Type == 'S')
                Sql = "Select sum(Credit) As Credit,sum(Debit) as Debit from QSimpeAccountsSummary where Account_Number like '" + getMainNumber(Acc.Account_Number) + "%'";
            else if (System_Type == 'A')
                Sql = string.Format("select sum(CR) as Credit,sum(Db) as Debit from JRACC J,AccountsTable A where j.accid = a.Account_ID and issyear = {0} and  a.Account_Number like '{1}%'", ISSYEAR, getMainNumber(Acc.Account_Number));
            DataTable dt = helper.executeQuery(Sql);
            decimal Credit = 0, Debit = 0, Balance = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                // A NULL sum arrives as an empty string, and TryParse turns it into 0 instead of
                // throwing.
                decimal.TryParse(dt.Rows[0]["Credit"].ToString(), out Credit);
                decimal.TryParse(dt.Rows[0]["Debit"].ToString(), out Debit);
                // The sign depends on Account_State. With Credit 500 and Debit 200, "-" returns
                // 300 and "+" returns -300; any other state leaves Balance at 0.
                switch (Acc.Account_State)
                {
                    case "-":
                        Balance = Credit - Debit;
                        break;
                    case "+":
                        Balance = Debit - Credit;
                        break;
                }
            }
            return Balance;
        }  

        /// <summary>
        /// Reads one account's pre-summed row, from QSimpeAccountsSummary for 'S' or from
        /// QAccountsSummary for ISSYEAR when 'A'. Only the first row is used, and signing follows
        /// Account_State as above.
        /// </summary>
        public decimal getAccountBalance(Entity.Accounting.cAccounts Acc, int ISSYEAR, char System_Type)
        {
            string Sql = "";
            if (System_Type == 'S')
                Sql = string.Format("Select * from QSimpeAccountsSummary where Account_ID =  {0}", Acc.Account_ID);
            else if (System_Type == 'A')
                Sql = string.Format("Select * from QAccountsSummary where issyear = {0} and   Account_ID = {1} ", ISSYEAR, Acc.Account_ID);
            DataTable dt = helper.executeQuery(Sql);
            decimal Credit = 0, Debit = 0, Balance = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                // This uses decimal.Parse rather than TryParse, so a NULL or non-numeric Credit or
                // Debit throws a FormatException instead of becoming 0.
                Credit = decimal.Parse(dt.Rows[0]["Credit"].ToString());
                Debit = decimal.Parse(dt.Rows[0]["Debit"].ToString());
                switch (Acc.Account_State)
                {
                    case "-":
                        Balance = Credit - Debit;
                        break;
                    case "+":
                        Balance = Debit - Credit;
                        break;
                }
            }
            return Balance;
        }
        /// <summary>
        /// Returns null when the summary has no row for the account. Otherwise it returns a new
        /// cAccounts with only ID, number, credit and debit filled; no balance is computed and
        /// Account_State is not set.
        /// </summary>
        public Entity.Accounting.cAccounts getAccountBalance(int ISSYEAR, int Account_ID, char System_Type)
        {
            string Sql = "";
            if (System_Type == 'S')
                Sql = string.Format("Select * from QSimpeAccountsSummary where Account_ID = {0}", Account_ID);
            else if (System_Type == 'A')
                Sql = string.Format("Select * from QAccountsSummary where ISSYEAR = {0} and  Account_ID = {1}", ISSYEAR, Account_ID);
            DataTable dt = helper.executeQuery(Sql);
            Entity.Accounting.cAccounts Acc = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                Acc = new Entity.Accounting.cAccounts();
                Acc.Account_ID = int.Parse(dt.Rows[0]["Account_ID"].ToString());
                Acc.Account_Number = int.Parse(dt.Rows[0]["Account_Number"].ToString());
                Acc.Credit = decimal.Parse(dt.Rows[0]["Credit"].ToString());
                Acc.Debit = decimal.Parse(dt.Rows[0]["Debit"].ToString());
               
            }
            return Acc;
        }
        /// <summary>
        /// Maps each BankDevAccID to the summed Card_Amount of rows on the given date with
        /// Operation_ID 3 and isposted = 1. GROUP BY gives one row per id, and a NULL id parses to
        /// key 0.
        /// </summary>
        public Dictionary<int, decimal> getCARDAMT(int ISSDAT)
        {
            DataTable dt = helper.executeQuery(string.Format("select BankDevAccID,sum(Card_Amount) as Amount from TransactionsTable where Transaction_Dates = {0} and Operation_ID = 3 and isposted = 1 group by BankDevAccID",ISSDAT));
            Dictionary<int, decimal> Result = new Dictionary<int, decimal>();
            foreach (DataRow Row in dt.Rows)
            {
                int Dev = 0;
                decimal Amt = 0;
                int.TryParse(Row["BankDevAccID"].ToString(), out Dev);
                decimal.TryParse(Row["Amount"].ToString(),out Amt );
                Result.Add(Dev, Amt);
            }
            return Result;
        }
        /// <summary>
        /// Returns true only when the date has exactly zero transactions whose Tr_Note is '0'.
        /// </summary>
        public bool CanPOST(int ISSDAT)
        {
            int count = 0;
            object obj = helper.executeScalar(string.Format("select count(*) from TransactionsTable where Transaction_Dates = {0} and Tr_Note = '0'", ISSDAT));
            // A null or empty scalar sets count to -1, which makes the method return false rather
            // than true.
            if (obj != null && obj.ToString() != "")
                count = int.Parse(obj.ToString());
            else
                count = -1;
            if (count == 0)
                return true;           
            else
                return false;
        }

        /// <summary>
        /// Lists accounts with isMain = 'true' down to the given level, ordered by number. MainAcc
        /// is the first character of the number converted to char(20), so 4120 gives '4'. Marker is
        /// the constant 'A' on every row.
        /// </summary>
        public DataTable ListMainAccount(int Level)
        {
            return helper.executeQuery(string.Format(@"select Account_Number,Account_Name,levelid,Account_State,SUBSTRING(convert(char(20),Account_Number),1,1) As MainAcc,'A' As Marker from AccountsTable where levelid <= {0} and isMain = 'true' order by Account_Number", Level));
        }
        /// <summary>
        /// Same columns and ordering as the one-argument overload, limited to one FinalAccount
        /// value.
        /// </summary>
        public DataTable ListMainAccount(int FinalAccount, int Level)
        {
            return helper.executeQuery(string.Format(@"select Account_Number,Account_Name,levelid,Account_State,SUBSTRING(convert(char(20),Account_Number),1,1) As MainAcc,'A' As Marker from AccountsTable where FinalAccount = {0} and levelid <= {1} and isMain = 'true' order by Account_Number", FinalAccount,Level));
        }
        /// <summary>
        /// For each MainAcc group in QMainAcc, returns the highest account number at or below
        /// SelectedLevel within that FinalAccount.
        /// </summary>
        public DataTable MaxMainAcc(int FinalAccount , int SelectedLevel)
        {
            return helper.executeQuery(string.Format(@"select max(Account_Number) As Account_Number,MainAcc from QMainAcc where FinalAccount = {0} and LevelID <= {1} group by MainAcc", FinalAccount,SelectedLevel));
        }
        public int  MaxLevel(int FinalAccount)
        {
            object l = helper.executeScalar(string.Format("select Max(levelid) from AccountsTable where FinalAccount = {0} and isMain = 'true'", FinalAccount));
            // MAX over no matching rows yields NULL, which arrives as DBNull or an empty string,
            // so the method returns 0 when no main account matches.
            if (l == null || l == DBNull.Value || l.ToString() == "")
                return 0;
            return int.Parse(l.ToString());
        }
        public int MaxLevel()
        {
            object l = helper.executeScalar("select Max(levelid) from AccountsTable where isMain = 'true'");
            if (l == null || l == DBNull.Value || l.ToString() == "")
                return 0;
            return int.Parse( l.ToString());
        }
        /// <summary>
        /// Cumulative credit and debit for accounts whose number starts with PairantAccount, in
        /// year YEAR, up to and including Date, limited to one FinalAccount. A null PairantAccount
        /// becomes an empty prefix that matches every account. Single quotes are doubled so the
        /// text stays inside the LIKE literal.
        /// </summary>
        public DataTable getMainAccountBalance(string PairantAccount ,int FinalAccount, int Date, int YEAR)
        {
            string Sql = string.Format(@"Select sum(Cr) As Cr,sum(Db) As Db  from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and  issyear = {0} and issdat <= {1} and FinalAccount = {2} and Account_Number like '{3}%' ", YEAR, Date, FinalAccount, (PairantAccount ?? "").Replace("'", "''"));
            return helper.executeQuery(Sql);
        }        
        /// <summary>
        /// Same sums and quoting as the overload above, without the FinalAccount filter.
        /// </summary>
        public DataTable getMainAccountBalance(string PairantAccount , int Date, int YEAR)
        {
            string Sql = string.Format(@"Select sum(Cr) As Cr,sum(Db) As Db  from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and issyear = {0} and issdat <= {1} and  Account_Number like '{2}%' ", YEAR, Date, (PairantAccount ?? "").Replace("'", "''"));          
            return helper.executeQuery(Sql);
        }


        /// <summary>
        /// Sums movements with ISSDAT between FDATE and TDATE inclusive, leaving out rows whose
        /// MOVMNT is 9. With ISMAIN, the number is cut by getMainNumber and matched as a prefix, so
        /// 1200 covers 12, 120, 1201, 12999 and so on. Otherwise only the exact account number
        /// counts.
        /// </summary>
        public DataTable getAccountTransactionBalance(int AccountNumber,bool ISMAIN, int FDATE, int TDATE)
        {
            string Sql = "";
            if(ISMAIN)
                Sql = string.Format("select sum(Cr) As Cr,sum(Db) As Db from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and MOVMNT <> 9 and ISSDAT BETWEEN {0} and {1} and Account_Number Like '{2}%'", FDATE, TDATE, getMainNumber(AccountNumber));
            else
                Sql = string.Format("select sum(Cr) As Cr,sum(Db) As Db from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and MOVMNT <> 9 and ISSDAT BETWEEN {0} and {1} and Account_Number  = {2}", FDATE, TDATE, AccountNumber);
            return helper.executeQuery(Sql);
        }

        /// <summary>
        /// Uses the same range and prefix rules as getAccountTransactionBalance but keeps only
        /// MOVMNT 9 rows. The two methods therefore split a range's movements between them by
        /// MOVMNT.
        /// </summary>
        public DataTable getAccountOpiningBalance(int AccountNumber, bool ISMAIN, int FDATE, int TDATE)
        {
            string Sql = "";
            if (ISMAIN)
                Sql = string.Format("select sum(Cr) As Cr,sum(Db) As Db from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and MOVMNT = 9 and ISSDAT BETWEEN {0} and {1} and Account_Number Like '{2}%'", FDATE, TDATE, getMainNumber(AccountNumber));
            else
                Sql = string.Format("select sum(Cr) As Cr,sum(Db) As Db from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and MOVMNT = 9 and ISSDAT BETWEEN {0} and {1} and Account_Number  = {2}", FDATE, TDATE, AccountNumber);
            return helper.executeQuery(Sql);
        }
        /// <summary>
        /// Totals before FDATE: every movement type in ISSYEAR with ISSDAT strictly earlier than
        /// FDATE, so a row dated FDATE itself is not included.
        /// </summary>
        public DataTable getAccountOpiningBalance(int ISSYEAR ,int AccountNumber, bool ISMAIN, int FDATE)
        {
            string Sql = "";
            if (ISMAIN)
                Sql = string.Format("select sum(Cr) As Cr,sum(Db) As Db from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and ISSYEAR = {0}  and ISSDAT < {1} and Account_Number Like '{2}%'",ISSYEAR, FDATE, getMainNumber(AccountNumber));
            else
                Sql = string.Format("select sum(Cr) As Cr,sum(Db) As Db from AccountsTable A,JRACC T where A.Account_ID = T.ACCID and ISSYEAR = {0}  and ISSDAT < {1} and Account_Number  = {2}",ISSYEAR , FDATE, AccountNumber);
            return helper.executeQuery(Sql);
        }
        /// <summary>
        /// Values stock on date DAT as (InQty - OutQty) * BCOST summed over STITMSTK, with NULL
        /// parts counted as 0.
        /// </summary>
        public decimal getCurrStockAmount(int DAT)
        {
            string Sql = string.Format("SELECT  sum((ISNULL(InQty, 0) - ISNULL(OutQty, 0)) *  isnull(BCOST,0)) FROM STITMSTK where CALDAT = {0}",DAT);
            string Amount = helper.executeScalar(Sql).ToString();
            decimal Result;
            decimal.TryParse(Amount, out Result);
            // If the first total parses to 0, including a NULL sum when no rows match, the method
            // falls back to Qty * ItemBPrice summed from qqty.
            if (Result == 0)
                Amount = helper.executeScalar("select sum(Qty * ItemBPrice) As StockAmount from qqty").ToString();
            // A NULL or non-numeric fallback result also leaves Result at 0.
            decimal.TryParse(Amount, out Result);
            return Result;
        }
        /// <summary>
        /// Balance of a single account read straight from JRACC. 'A' limits to ISSYEAR, while 'S'
        /// sums all years and ignores ISSYEAR. Signing follows Account_State, and NULL sums become
        /// 0 through TryParse.
        /// </summary>
        public decimal getBalance(Entity.Accounting.cAccounts Acc, char AccountingSystem, int ISSYEAR)
        {
            string SQL = "";
            switch (AccountingSystem)
            {
                case 'A':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where ISSYEAR = {0} and  ACCID =  {1}", ISSYEAR, Acc.Account_ID);
                    break;
                case 'S':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where  ACCID =  {0}",Acc.Account_ID);
                    break;
            }
            DataTable dt = helper.executeQuery(SQL);
            decimal Cr = 0, Db = 0, Balance = 0;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    decimal.TryParse(dt.Rows[0]["Cr"].ToString(), out Cr);
                    decimal.TryParse(dt.Rows[0]["Db"].ToString(), out Db);
                    switch (Acc.Account_State)
                    {
                        case "-":
                            Balance = Cr - Db;
                            break;
                        case "+":
                            Balance = Db - Cr;
                            break;
                    }                 
                }
            }
            return Balance;
        }
        /// <summary>
        /// Same as the previous overload, but counts only rows with ISSDAT up to and including
        /// ToDate.
        /// </summary>
        public decimal getBalance(Entity.Accounting.cAccounts Acc, char AccountingSystem, int ISSYEAR,int ToDate)
        {
            string SQL = "";
            switch (AccountingSystem)
            {
                case 'A':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where ISSYEAR = {0} and  ACCID =  {1} and ISSDAT <= {2}", ISSYEAR, Acc.Account_ID,ToDate);
                    break;
                case 'S':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where  ACCID =  {0} and ISSDAT <= {1}", Acc.Account_ID,ToDate);
                    break;
            }
            DataTable dt = helper.executeQuery(SQL);
            decimal Cr = 0, Db = 0, Balance = 0;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    decimal.TryParse(dt.Rows[0]["Cr"].ToString(), out Cr);
                    decimal.TryParse(dt.Rows[0]["Db"].ToString(), out Db);
                    switch (Acc.Account_State)
                    {
                        case "-":
                            Balance = Cr - Db;
                            break;
                        case "+":
                            Balance = Db - Cr;
                            break;
                    }
                }
            }
            return Balance;
        }

        /// <summary>
        /// Adds a Customer_ID filter, giving one customer's signed balance within the account as of
        /// ToDate.
        /// </summary>
        public decimal getBalance(Entity.Accounting.cAccounts Acc, int CustomerID,char AccountingSystem, int ISSYEAR, int ToDate)
        {
            string SQL = "";
            switch (AccountingSystem)
            {
                case 'A':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where ISSYEAR = {0} and  ACCID =  {1} and Customer_ID = {2} and ISSDAT <= {3}", ISSYEAR, Acc.Account_ID,CustomerID, ToDate);
                    break;
                case 'S':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where  ACCID =  {0} and  Customer_ID = {1} and ISSDAT <= {2} ", Acc.Account_ID, CustomerID, ToDate);
                    break;
            }
            DataTable dt = helper.executeQuery(SQL);
            decimal Cr = 0, Db = 0, Balance = 0;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    decimal.TryParse(dt.Rows[0]["Cr"].ToString(), out Cr);
                    decimal.TryParse(dt.Rows[0]["Db"].ToString(), out Db);
                    switch (Acc.Account_State)
                    {
                        case "-":
                            Balance = Cr - Db;
                            break;
                        case "+":
                            Balance = Db - Cr;
                            break;
                    }
                }
            }
            return Balance;
        }
        /// <summary>
        /// Returns the raw Cr and Db totals alongside the signed Balance. All three start at 0 and
        /// stay 0 when no row comes back. TryParse writes 0 on failure, so NULL sums also give 0.
        /// </summary>
        public void getBalance(Entity.Accounting.cAccounts Acc, char AccountingSystem, int ISSYEAR,out decimal Cr,out decimal Db,out decimal Balance)
        {
             Cr = 0;  Db = 0;  Balance = 0;
            string SQL = "";
            switch (AccountingSystem)
            {
                case 'A':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where ISSYEAR = {0} and  ACCID =  {1}", ISSYEAR, Acc.Account_ID);
                    break;
                case 'S':
                    SQL = string.Format("Select sum(Cr) as Cr,sum(Db) As Db from JRACC where  ACCID =  {0}", Acc.Account_ID);
                    break;
            }
            DataTable dt = helper.executeQuery(SQL);
            
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    decimal.TryParse(dt.Rows[0]["Cr"].ToString(), out Cr);
                    decimal.TryParse(dt.Rows[0]["Db"].ToString(), out Db);
                    switch (Acc.Account_State)
                    {
                        case "-":
                            Balance = Cr - Db;
                            break;
                        case "+":
                            Balance = Db - Cr;
                            break;
                    }
                }
            }            
        }
        /// <summary>
        /// Per-customer totals under one account for ISSYEAR, joined to CustomerT for name and
        /// mobile. Balance here is always Cr - Db, whatever the account's state.
        /// </summary>
        public DataTable ListSubCustomerSummary(int CustMainAccID, int ISSYEAR)
        {
            string Sql = string.Format("select c.Customer_ID,c.Customer_Name,Customer_Mobile,sum(CR) As Cr,sum(DB) As Db,sum(CR) - Sum(Db) as Balance from JRACC j,CustomerT c where j.Customer_ID = c.Customer_ID and ISSYEAR = {0} and ACCID = {1}  group by c.Customer_ID,c.Customer_Name,Customer_Mobile", ISSYEAR, CustMainAccID);
            return helper.executeQuery(Sql);
        }
        /// <summary>
        /// Builds one customer's statement lines with a running balance, accumulated in the order
        /// the rows come back. Example: a credit of 100 followed by a debit of 30 gives Balancee
        /// 100, then 70.
        /// </summary>
        public List<object> getSubCustomerReport(int CustMainAccID, int ISSYEAR, int Customer_ID)
        {
            DataTable dt = helper.executeQuery(string.Format(@"select Operation_Ar_Name,movmnt,book,mcno,trno,issdat,JRDESC,cr,Db,Cr-Db as Balance from JRACC j,OperationsTable o where j.movmnt = o.Operation_ID and ISSYEAR = {0} and ACCID = {1} and Customer_ID = {2}", ISSYEAR, CustMainAccID, Customer_ID));
            List<object> DataList = new List<object>();
            decimal TCr = 0, TDb = 0, Tota = 0;
            foreach (DataRow R in dt.Rows)
            {
                decimal Cr = 0 , Db =0,Balance = 0;
                decimal.TryParse(R["cr"].ToString(), out Cr);
                decimal.TryParse(R["Db"].ToString(), out Db);
                TCr += Cr;
                TDb += Db;
                Tota = TCr - TDb;
                // Note the property names as they stand: cr holds the operation name, cr1 the
                // credit amount, and Balancee the running total rather than the row's own Cr-Db.
                DataList.Add(new
                {
                    cr = R["Operation_Ar_Name"],
                    movmnt = R["movmnt"],
                    book = R["book"],
                    issdat = R["ISSDAT"],
                    mcno = R["mcno"],
                    trno = R["trno"],
                    JRDESC = R["JRDESC"],
                    cr1 = R["cr"],
                    Db = R["Db"],
                    Balancee = Tota

                });
            }
            return DataList;
        }
        /// <summary>
        /// Returns an anonymous object with Cr, Db and Balance for one customer under the account
        /// in ISSYEAR, or null when the query yields no row. Balance comes from sum(Cr-Db) in SQL,
        /// not from subtracting the two totals.
        /// </summary>
        public object getBalance(int CustMainAccID, int ISSYEAR , int Customer_ID)
        {
            DataTable dt = helper.executeQuery(string.Format(@"select sum(cr) as cr,sum(Db) as Db,sum(Cr-Db) as Balance from JRACC j,OperationsTable o where j.movmnt = o.Operation_ID and ISSYEAR = {0} and ACCID = {1} and Customer_ID = {2}", ISSYEAR, CustMainAccID, Customer_ID));
            decimal CR = 0, DB = 0, Balance = 0;
            object result = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                decimal.TryParse(dt.Rows[0]["cr"].ToString(), out CR);
                decimal.TryParse(dt.Rows[0]["Db"].ToString(), out DB);
                decimal.TryParse(dt.Rows[0]["Balance"].ToString(), out Balance);
                result = new
                {
                    Cr = CR,
                    Db = DB,
                    Balance = Balance
                };
            }
            return result;
        }

        /// <summary>
        /// Lists each ISSYEAR transaction whose jl_post matches Posted, excluding the listed
        /// operation ids. TrAmount sums Transaction_Amount plus VATLIN and TAX1AMT, with NULLs as
        /// 0, per transaction. string.Format writes the bool as the text True or False, and jl_post
        /// is compared against that text.
        /// </summary>
        public List<object> ListTransactionByPostStatus(int ISSYEAR, bool Posted)
        {
            DataTable dt = helper.executeQuery(string.Format(@"select h.Operation_ID as movmnt,Operation_Ar_Name,Transaction_No as INVNO,issyear,Transaction_Dates as issdat,sum(Transaction_Amount + ISNULL(VATLIN,0) + ISNULL(TAX1AMT,0)) As TrAmount from TransactionsTable h,OperationsTable o where h.Operation_ID = o.Operation_ID and ISSYEAR = {0} and jl_post = '{1}' and h.Operation_ID not in (10,13,14,15,16,17,18,19,98,99) group by  h.Operation_ID,Operation_Ar_Name,Transaction_No,issyear,Transaction_Dates",ISSYEAR,Posted));
            List<object> DataList = new List<object>();
            // issyear is used for grouping but dropped from the returned objects, which keep only
            // five fields.
            foreach (DataRow R in dt.Rows)
                DataList.Add(new
                {
                    movmnt = R["movmnt"],
                    Operation_Ar_Name = R["Operation_Ar_Name"],
                    INVNO = R["INVNO"],
                    issdat = R["issdat"],                   
                    TrAmount = R["TrAmount"],                   
                });                
            return DataList;            
        }

    }
}
