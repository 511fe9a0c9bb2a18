/*
 * Reads and writes account rows in AccountsTable. Saves and deletes go through stored procedures,
 * and each procedure's return value becomes the method result. Reads run SQL through the shared
 * helper and turn every returned row into a cAccounts with getObject, so every list and lookup
 * method shares the same defaults for blank columns. getNewNO computes the next account number
 * from the current maximum. Single-row lookups that find nothing return an empty cAccounts rather
 * than null.
 */
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Accounting
{
    public class Accounts
    {
        private DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Sends every cAccounts property to the PAccount procedure and returns the procedure's
        /// return value converted to int, or 0 when none comes back.
        /// </summary>
        public int FSave(cAccounts acc)
        {
            int r = 0;

            List<SqlParameter> lstP = new List<SqlParameter>();

            // A property that is null in C# is passed with a null Value, which ADO.NET treats as
            // an omitted parameter rather than SQL NULL. Strings such as VATNO or GLN must
            // therefore be set (empty is fine) unless the procedure gives them a default.
            lstP.Add(new SqlParameter() { ParameterName = "@Account_ID", Value = acc.Account_ID });
            lstP.Add(new SqlParameter() { ParameterName = "@Account_Number", Value = acc.Account_Number });
            lstP.Add(new SqlParameter() { ParameterName = "@Account_Name", Value = acc.Account_Name });
            lstP.Add(new SqlParameter() { ParameterName = "@Phone_Number", Value = acc.Phone_Number });
            lstP.Add(new SqlParameter() { ParameterName = "@Mobile_Number", Value = acc.Mobile_Number });
            lstP.Add(new SqlParameter() { ParameterName = "@Address", Value = acc.Address });
            lstP.Add(new SqlParameter() { ParameterName = "@Account_Note", Value = acc.Account_Note });
            lstP.Add(new SqlParameter() { ParameterName = "@Acc_Desc", Value = acc.Acc_Desc });
            lstP.Add(new SqlParameter() { ParameterName = "@levelid", Value = acc.levelid });
            lstP.Add(new SqlParameter() { ParameterName = "@parentid", Value = acc.parentid });
            lstP.Add(new SqlParameter() { ParameterName = "@Account_Name_En", Value = acc.Account_Name_En });
            lstP.Add(new SqlParameter() { ParameterName = "@AccountType", Value = acc.AccountType });
            lstP.Add(new SqlParameter() { ParameterName = "@orderno", Value = acc.orderno });
            lstP.Add(new SqlParameter() { ParameterName = "@level_allow", Value = acc.level_allow });
            lstP.Add(new SqlParameter() { ParameterName = "@FinalAccount", Value = acc.FinalAccount });
            lstP.Add(new SqlParameter() { ParameterName = "@Account_State", Value = acc.Account_State });
            lstP.Add(new SqlParameter() { ParameterName = "@isMain", Value = acc.isMain });
            lstP.Add(new SqlParameter() { ParameterName = "@ISVAT", Value = acc.ISVAT });
            lstP.Add(new SqlParameter() { ParameterName = "@VATNO", Value = acc.VATNO });
            lstP.Add(new SqlParameter() { ParameterName = "@CR_LMT", Value = acc.CR_LMT });
            lstP.Add(new SqlParameter() { ParameterName = "@CR_ALLOW", Value = acc.CR_ALLOW });
            lstP.Add(new SqlParameter() { ParameterName = "@DISCPER", Value = acc.DISCPER });


            lstP.Add(new SqlParameter() { ParameterName = "@StreetName", Value = acc.StreetName });
            lstP.Add(new SqlParameter() { ParameterName = "@BuildingNumber", Value = acc.BuildingNumber });
            lstP.Add(new SqlParameter() { ParameterName = "@CitySubdivisionName", Value = acc.CitySubdivisionName });
            lstP.Add(new SqlParameter() { ParameterName = "@PlotIdentification", Value = acc.PlotIdentification });

            lstP.Add(new SqlParameter() { ParameterName = "@CityName", Value = acc.CityName });
            lstP.Add(new SqlParameter() { ParameterName = "@PostalZone", Value = acc.PostalZone });
            lstP.Add(new SqlParameter() { ParameterName = "@GLN", Value = acc.GLN });
            

            lstP.Add(new SqlParameter() { ParameterName = "@IdentificationCode", Value = acc.IdentificationCode });

            // The return-value parameter needs no name. SqlClient fills its Value during the call,
            // so it can only be read after executeProcedure has run.
            SqlParameter pRet = new SqlParameter() { Direction = ParameterDirection.ReturnValue };
            lstP.Add(pRet);

            helper.executeProcedure("PAccount", lstP);
            // An empty or missing return value maps to 0; non-numeric text would make int.Parse
            // throw.
            if (pRet.Value != null && pRet.Value.ToString() != "")
                r = int.Parse(pRet.Value.ToString());
            else
                r = 0;
            return r;
        }
        /// <summary>
        /// Follows the same return-value pattern as FSave, calling PDeleteAccount with only the
        /// account id; 0 comes back when the procedure gives no value.
        /// </summary>
        public int Delete(int AccID)
        {
            int r = 0;

            List<SqlParameter> lstP = new List<SqlParameter>();

            lstP.Add(new SqlParameter() { ParameterName = "@AccID", Value = AccID });
            SqlParameter pRet = new SqlParameter() { Direction = ParameterDirection.ReturnValue };
            lstP.Add(pRet);

            helper.executeProcedure("PDeleteAccount", lstP);
            if (pRet.Value != null && pRet.Value.ToString() != "")
                r = int.Parse(pRet.Value.ToString());
            else
                r = 0;
            return r;
        }
        /// <summary>
        /// Computes the next account number as MAX + 1 over a chosen set. ATOTYPE 1 counts only
        /// numbers with LEN digits, 2 also restricts to Acc_Desc = ACCDESC, and any other value
        /// uses the whole table. With LEN 4 and existing numbers 1001 and 1007 the result is 1008,
        /// while 9999 gives 10000, which has LEN + 1 digits.
        /// </summary>
        public int getNewNO(int ATOTYPE, int LEN,int ACCDESC)
        {
            String sql = "";
            switch (ATOTYPE)
            {
                case 1:
                    //حسب الطول              
                    sql = $"select Max(Account_Number) + 1  from accountstable where len(Account_Number) = {LEN}";
                    break;
                case 2:
                    //حسب الطول ونوع الحساب
                    sql = $"select Max(Account_Number) + 1  from accountstable where len(Account_Number) = {LEN} and Acc_Desc = {ACCDESC}";
                    break;
                default:
                    sql = "select Max(Account_Number) + 1  from accountstable";
                    break;
            }
            // When no row matches, MAX is NULL, and the null/empty check turns that into 1
            // whatever LEN was requested.
            object o = helper.executeScalar(sql);
            if (o != null && o.ToString() != "")
                return int.Parse(o.ToString());
            else
                return 1;
        }
        /// <summary>
        /// Loads an account by id. A missing id yields a new cAccounts with default values, not
        /// null, so callers must check a field such as Account_ID.
        /// </summary>
        public cAccounts getAccount(int ID)
        {
            DataTable dt = helper.executeQuery($"select * from AccountsTable where Account_ID = {ID}");
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return new cAccounts();
        }
        public cAccounts getAccount(int Account_Number,bool isMain)
        {
            // The bool is written into the SQL as the text True or False, the same form as the
            // 'true'/'false' literals compared with isMain elsewhere in this class.
            DataTable dt = helper.executeQuery($"select * from AccountsTable where isMain = '{isMain}' and  Account_Number = {Account_Number}");
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return new cAccounts();
        }
        /// <summary>
        /// Maps one AccountsTable row, from any of this class's queries, into a cAccounts.
        /// Account_ID and Account_Number must hold numbers, since int.Parse throws on the empty
        /// text of a NULL. Optional numeric fields are parsed only when non-blank and otherwise
        /// keep the cAccounts defaults. ISVAT falls back to false, CR_ALLOW to true, and CR_LMT and
        /// DISCPER to zero.
        /// </summary>
        cAccounts getObject(DataRow x)
        {
            cAccounts r = new cAccounts();
            r.Account_ID = int.Parse(x["Account_ID"].ToString());
            r.Account_Number = int.Parse(x["Account_Number"].ToString());
            r.Account_Name = x["Account_Name"].ToString();
            // A NULL column arrives as DBNull, whose ToString() is empty, so a missing English
            // name becomes an empty string.
            if (x["Account_Name_En"] != null)
                r.Account_Name_En = x["Account_Name_En"].ToString();
            r.Phone_Number = x["Phone_Number"].ToString();
            r.Mobile_Number = x["Mobile_Number"].ToString();
            r.Address = x["Address"].ToString();
            r.Account_Note = x["Account_Note"].ToString();
            if (x["Acc_Desc"] != null && x["Acc_Desc"].ToString() != "")
                r.Acc_Desc = int.Parse(x["Acc_Desc"].ToString());
            if (x["levelid"] != null && x["levelid"].ToString() != "")
                r.levelid = int.Parse(x["levelid"].ToString());
            if (x["parentid"] != null && x["parentid"].ToString().Trim() != "")
                r.parentid = int.Parse(x["parentid"].ToString());
            if (x["AccountType"] != null && x["AccountType"].ToString().Trim() != "")
                r.AccountType = int.Parse(x["AccountType"].ToString());
            if (x["level_allow"] != null && x["level_allow"].ToString().Trim() != "")
                r.level_allow = int.Parse(x["level_allow"].ToString());
            if (x["FinalAccount"] != null && x["FinalAccount"].ToString().Trim() != "")
                r.FinalAccount = int.Parse(x["FinalAccount"].ToString());
            r.Account_State = x["Account_State"].ToString();
            // bool.Parse accepts only the text True or False, in any case, which is what a boolean
            // column value prints; any other text throws FormatException.
            if (x["isMain"] != null && x["isMain"].ToString().Trim() != "")
                r.isMain = bool.Parse(x["isMain"].ToString());
            if (x["ISVAT"] != null && x["ISVAT"].ToString().Trim() != "")
                r.ISVAT = bool.Parse(x["ISVAT"].ToString());
            else
                r.ISVAT = false;
            r.VATNO = x["VATNO"].ToString();
            if (x["CR_ALLOW"] != null && x["CR_ALLOW"].ToString().Trim() != "")
                r.CR_ALLOW = bool.Parse(x["CR_ALLOW"].ToString());
            else
                r.CR_ALLOW = true;
            if (x["CR_LMT"] != null && x["CR_LMT"].ToString().Trim() != "")
                r.CR_LMT = decimal.Parse(x["CR_LMT"].ToString());
            else
                r.CR_LMT = decimal.Zero;
            if (x["DISCPER"] != null && x["DISCPER"].ToString().Trim() != "")
                r.DISCPER = decimal.Parse(x["DISCPER"].ToString());
            else
                r.DISCPER = decimal.Zero;
            // Account_State was already copied raw above. This overwrites it with the trimmed
            // value when it is not blank, so a value with trailing spaces loses them while a blank
            // one stays as read.
            if (x["Account_State"] != null && x["Account_State"].ToString().Trim() != "")
                r.Account_State = x["Account_State"].ToString().Trim();

            #region EINV
            // Each address field is read only if the query returned that column, so rows from
            // queries without it still map. An absent column leaves the property at its default,
            // while a present but NULL or empty one becomes an empty string.
            if (x.Table.Columns.Contains("StreetName"))
            {
                if(!string.IsNullOrEmpty(x["StreetName"].ToString()))
                    r.StreetName = x["StreetName"].ToString().Trim();
                else
                    r.StreetName = "";
            }
            if (x.Table.Columns.Contains("BuildingNumber"))
            {
                if (!string.IsNullOrEmpty(x["BuildingNumber"].ToString()))
                    r.BuildingNumber = x["BuildingNumber"].ToString().Trim();
                else
                    r.BuildingNumber = "";
            }
            if (x.Table.Columns.Contains("CitySubdivisionName"))
            {
                if (!string.IsNullOrEmpty(x["CitySubdivisionName"].ToString()))
                    r.CitySubdivisionName = x["CitySubdivisionName"].ToString().Trim();
                else
                    r.CitySubdivisionName = "";
            }
            if (x.Table.Columns.Contains("PlotIdentification"))
            {
                if (!string.IsNullOrEmpty(x["PlotIdentification"].ToString()))
                    r.PlotIdentification = x["PlotIdentification"].ToString().Trim();
                else
                    r.PlotIdentification = "";
            }
            if (x.Table.Columns.Contains("CityName"))
            {
                if (!string.IsNullOrEmpty(x["CityName"].ToString()))
                    r.CityName = x["CityName"].ToString().Trim();
                else
                    r.CityName = "";
            }
            if (x.Table.Columns.Contains("PostalZone"))
            {
                if (!string.IsNullOrEmpty(x["PostalZone"].ToString()))
                    r.PostalZone = x["PostalZone"].ToString().Trim();
                else
                    r.PostalZone = "";
            }
            if (x.Table.Columns.Contains("GLN"))
            {
                if (!string.IsNullOrEmpty(x["GLN"].ToString()))
                    r.GLN = x["GLN"].ToString().Trim();
                else
                    r.GLN = "";
            }
            if (x.Table.Columns.Contains("IdentificationCode"))
            {
                if (!string.IsNullOrEmpty(x["IdentificationCode"].ToString()))
                    r.IdentificationCode = x["IdentificationCode"].ToString().Trim();
                else
                    r.IdentificationCode = "";
            }

            #endregion
            return r;
        }
        /// <summary>
        /// Parameterised filter on account type; rows come back in whatever order the database
        /// returns.
        /// </summary>
        public List<cAccounts> ListAccounts(int Acc_Desc)
        {
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("Acc_Desc", SqlDbType.Int);
            p[0].Value = Acc_Desc;
            List<cAccounts> r = new List<cAccounts>();
            DataTable dt = helper.executeQuery("select * from AccountsTable where Acc_Desc = @Acc_Desc",p);
            foreach (DataRow x in dt.Rows)
                r.Add(getObject(x));
            return r;
        }
        /// <summary>
        /// Matches on Account_Number only and ignores isMain. If several rows share the number, the
        /// first returned row is used, and the query does not fix which one that is.
        /// </summary>
        public cAccounts getAccount(cAccounts account)
        {
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("Account_Number", SqlDbType.Int);
            p[0].Value = account.Account_Number;
            DataTable dt = helper.executeQuery("select * from AccountsTable where Account_Number = @Account_Number",p);            
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return new cAccounts();
        }
        public List<cAccounts> SearchAccountsInType(int Acc_Desc,string Account_Name)
        {
            List<cAccounts> r = new List<cAccounts>();
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("Acc_Desc", SqlDbType.Int);
            p[0].Value = Acc_Desc;
            p[1] = new SqlParameter("@Account_Name", SqlDbType.NVarChar);
            // The name is wrapped in %, so it matches anywhere; % or _ typed into Account_Name
            // also act as LIKE wildcards.
            p[1].Value = "%" + Account_Name + "%";
            DataTable dt = helper.executeQuery("select * from AccountsTable where Account_Name like @Account_Name and  Acc_Desc = @Acc_Desc" ,p);
            foreach (DataRow x in dt.Rows)
                r.Add(getObject(x));
            return r;

        }
        /// <summary>
        /// With AccoutingSystem 'A' only non-main accounts are searched; any other value searches
        /// all accounts. LIKE on Account_Number compares its text form, so keyword 12 matches 1200
        /// and 3120.
        /// </summary>
        public List<cAccounts> Search(string Keyword,Char AccoutingSystem)
        {
            List<cAccounts> r = new List<cAccounts>();
            string Sql = "";
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("@Keyword", SqlDbType.NVarChar);
            p[0].Value = "%" + Keyword + "%";
            if(AccoutingSystem == 'A')
                Sql = "select * from AccountsTable where ismain = 'false' and (Account_Name like @Keyword or Account_Number like @Keyword) order by Account_Number";
            else
                Sql = "select * from AccountsTable where Account_Name like @Keyword or Account_Number like @Keyword order by Account_Number";
            DataTable dt = helper.executeQuery(Sql, p);
            foreach (DataRow x in dt.Rows)
                r.Add(getObject(x));
            return r;
        }               
        /// <summary>
        /// Finds the highest Account_Number within type Acc_Desc and returns the distinct levelid,
        /// parentid, accounttype, finalaccount and account_state of the rows carrying that number.
        /// A type with no accounts gives an empty table, because the subquery yields NULL.
        /// </summary>
        public DataTable getParentInfo(int Acc_Desc)
        {
            List<cAccounts> r = new List<cAccounts>();
            return helper.executeQuery($"select distinct levelid,parentid,accounttype,finalaccount,account_state from AccountsTable where Account_Number  = (select Max(Account_Number) from AccountsTable where  Acc_Desc = {Acc_Desc})");

        }
        /// <summary>
        /// Reads Account_State without trimming, so char.Parse needs exactly one character or it
        /// throws. A null or empty result returns a space.
        /// </summary>
        public char getAccoutnState(int Account_ID)
        {
            object o = helper.executeScalar($"select Account_State from AccountsTable where Account_ID = {Account_ID}");
            if (o != null && o.ToString() != "")
                return char.Parse(o.ToString());
            else
                return ' ';
        }
        /// <summary>
        /// Unfiltered and unordered; ListAllOrdered returns the same set sorted by Account_Number.
        /// </summary>
        public List<cAccounts> ListAll()
        {
            List<cAccounts> r = new List<cAccounts>();
            DataTable dt = helper.executeQuery("select * from AccountsTable");
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;
        }
        public List<cAccounts> ListAllOrdered()
        {
            List<cAccounts> r = new List<cAccounts>();
            DataTable dt = helper.executeQuery("select * from AccountsTable order by Account_Number");
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;
        }
        /// <summary>
        /// The number must start with the keyword, while the name may contain it anywhere. Keyword
        /// 11 matches accounts 1100 and 115 but not 2110, unless that account's name contains 11.
        /// </summary>
        public List<cAccounts> ListAllOrdered(string Keyword)
        {
            List<cAccounts> r = new List<cAccounts>();
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("@NumberKeyword", SqlDbType.NVarChar);
            p[0].Value = Keyword + "%";
            p[1] = new SqlParameter("@NameKeyword", SqlDbType.NVarChar);
            p[1].Value = "%" + Keyword + "%";
            DataTable dt = helper.executeQuery("select * from AccountsTable where Account_Number like @NumberKeyword or Account_Name like @NameKeyword order by Account_Number", p);
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;
        }
        public List<cAccounts> ListMainAcc()
        {
            List<cAccounts> r = new List<cAccounts>();
            DataTable dt = helper.executeQuery("select * from AccountsTable where ismain = 'true'");
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;

        }
        /// <summary>
        /// Returns main accounts that are the parentid of at least one non-main account, that is,
        /// the main accounts directly above a non-main account.
        /// </summary>
        public List<cAccounts> ListFianlMainAcc()
        {
            List<cAccounts> r = new List<cAccounts>();
            DataTable dt = helper.executeQuery("select distinct * from AccountsTable where isMain = 'true' and Account_ID in (select parentid from AccountsTable where ismain = 'false') order by Account_Number");
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;
        }
        /// <summary>
        /// Exact level match; ListAccountsToLevel below returns that level and every lower levelid.
        /// </summary>
        public List<cAccounts> ListAccountsByLevel(int Level)
        {
            List<cAccounts> r = new List<cAccounts>();
            DataTable dt = helper.executeQuery($"select * from AccountsTable where levelid = {Level} order by account_number");
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;
        }
        public List<cAccounts> ListAccountsToLevel(int Level)
        {
            List<cAccounts> r = new List<cAccounts>();
            DataTable dt = helper.executeQuery($"select * from AccountsTable where levelid <= {Level} order by account_number");
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;
        }
        /// <summary>
        /// Selects by number prefix rather than parentid, returning non-main accounts at any depth
        /// whose number begins with ParentLike. For example, 12 matches 121 and 12005 but not 312.
        /// </summary>
        public List<cAccounts> ListChilds(string ParentLike)
        {
            List<cAccounts> r = new List<cAccounts>();
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("@ParentLike", SqlDbType.NVarChar);
            p[0].Value = ParentLike + "%";
            DataTable dt = helper.executeQuery("select * from AccountsTable where ismain = 'false' and  Account_Number like  @ParentLike order by account_number", p);
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;
        }
        /// <summary>
        /// Only obj.Account_ID is used from the object, and Status is written into isMain as True
        /// or False.
        /// </summary>
        public void ChangeAccountStatus(cAccounts obj, bool Status)
        {
            helper.executeCommand($"update AccountsTable set isMain = '{Status}' where Account_ID = {obj.Account_ID}");
        }
        /// <summary>
        /// Stores the single character Status as Account_State, the value getAccoutnState later
        /// reads back with char.Parse.
        /// </summary>
        public void ChangeAccountNatural(cAccounts obj, char Status)
        {
            helper.executeCommand($"update AccountsTable set Account_State = '{Status}' where Account_ID = {obj.Account_ID}");
        }

        /// <summary>
        /// Acc_Desc 2 also pulls in type 4; any other value matches only its own type. The keyword
        /// is searched in Account_Name, Account_Number and Account_Name_En, and results are sorted
        /// by name.
        /// </summary>
        public List<cAccounts> Find(int Account_Desc,string Keyword)
        {
            List<cAccounts> r = new List<cAccounts>();
            String sql = "";
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("@Keyword", SqlDbType.NVarChar);
            p[0].Value = "%" + Keyword + "%";
            if (Account_Desc != 2)
                sql = $"select * from AccountsTable where Acc_Desc = {Account_Desc} and (Account_Name like @Keyword or Account_Number like @Keyword or Account_Name_En like @Keyword )  order by Account_Name,Account_Name_En";
            else
                sql = "select * from AccountsTable where Acc_Desc in (2,4) and (Account_Name like @Keyword or Account_Number like @Keyword or Account_Name_En like @Keyword)  order by Account_Name,Account_Name_En";
            DataTable dt = helper.executeQuery(sql, p);
            foreach (DataRow x in dt.Rows)
            {
                r.Add(getObject(x));
            }
            return r;

        }
    }
}
