/*
 * Looks up users in UsersTable by user name and password, turns rows into Entity.User objects, and
 * changes a password through the PChangePassword procedure. There are two mappers. getList, used
 * by find, fills only the ID, name, cost flags, observer, company, box account and warehouse
 * fields. getObject, used by Athorise, fills the profile and the full set of permission flags.
 * Login skips mapping and returns the raw ID and Full_Name table. Required columns are parsed
 * strictly and throw on bad data, while optional ones fall back to defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;

namespace DAL
{
    public class User
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Maps every row of the table. ID, CanSeeCost, CanSaleUnderCost and CanChangeCost use
        /// strict parsing. A DBNull in any of them becomes "" through ToString and throws
        /// FormatException, which aborts the whole list.
        /// </summary>
        List<Entity.User> getList(DataTable dt)
        {
            List<Entity.User> u = new List<Entity.User>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool OB = false;
                bool CH = false;
                // TryParse does not throw on bad text. The try here only catches the
                // ArgumentException raised when the Observer column is absent from the result, and
                // OB then stays false.
                try
                {
                    bool.TryParse(dt.Rows[i]["Observer"].ToString(), out OB);

                }
                catch { }
                try
                {
                    bool.TryParse(dt.Rows[i]["CanChangeCompany"].ToString(), out CH);
                }
                catch { }

                int wh_no = 0; int boxNo = 0;
                // A NULL or non-numeric Box_Acc_ID or wh_no leaves 0, because TryParse sets its
                // out value to 0 when it fails. These two reads have no try, so a missing column
                // throws.
                int.TryParse(dt.Rows[i]["Box_Acc_ID"].ToString(), out boxNo);
                int.TryParse(dt.Rows[i]["wh_no"].ToString(), out wh_no);
                u.Add(new Entity.User()
                {
                    ID = int.Parse(dt.Rows[i]["ID"].ToString()),
                    Full_Name = dt.Rows[i]["Full_Name"].ToString(),
                    CanSeeCost = bool.Parse(dt.Rows[i]["CanSeeCost"].ToString()),
                    CanSaleUnderCost = bool.Parse(dt.Rows[i]["CanSaleUnderCost"].ToString()),
                    CanChangeCost = bool.Parse(dt.Rows[i]["CanChangeCost"].ToString()),
                    Observer = OB,
                    CanChangeCompany = CH,
                    Box_Acc_ID = boxNo,
                    wh_no = wh_no
                });
            }
            return u;           
        }

        /// <summary>
        /// Returns the first matching user as mapped by getList. When no row matches it returns an
        /// empty Entity.User with ID at its default, not null, so callers must check its fields.
        /// </summary>
        public Entity.User find(Entity.User user)
        {

            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@UserName", user.UserName));
            parms.Add(new SqlParameter("@UserPassword", user.UserPassword));

            string qry = "select * from UsersTable where UserName = @UserName and UserPassword = @UserPassword";

            DataTable dt = helper.executeQuery(qry, parms);

            Entity.User tUser = new Entity.User();
            if (dt != null && dt.Rows.Count > 0)
                return getList(dt)[0];
            else
                return tUser;

        }
        /// <summary>
        /// Returns the helper's table of ID and Full_Name for the matching credentials. The
        /// DataTable named "UserLogin" created first is replaced by the helper's result, so that
        /// name does not carry over.
        /// </summary>
        public DataTable Login(string UserName, string Password)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@UserName", UserName));
            parms.Add(new SqlParameter("@UserPassword", Password));
            string qry = "select ID,Full_Name from UsersTable where UserName = @UserName and UserPassword = @UserPassword";
            DataTable dt = new DataTable("UserLogin");
            dt = helper.executeQuery(qry, parms);
            return dt;
        }

        /// <summary>
        /// Unlike find, this returns null when no row matches. It maps the first row with
        /// getObject, so the caller gets the full set of permissions.
        /// </summary>
        public Entity.User Athorise(string UserName, string Password)
        {
            Entity.User user = null;
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@UserName", UserName));
            parms.Add(new SqlParameter("@UserPassword", Password));
            string qry = "select * from UsersTable where UserName = @UserName and UserPassword = @UserPassword";
            DataTable dt = new DataTable("UserLogin");
            dt = helper.executeQuery(qry, parms);

            if (dt != null && dt.Rows.Count > 0)
                user = getObject(dt.Rows[0]);
            return user;
        }

        /// <summary>
        /// A null row gives an empty user. ID and the three cost flags must parse or the call
        /// throws. Each later field sits in its own try, so a missing column leaves only that field
        /// at its default.
        /// </summary>
        Entity.User getObject(DataRow x)
        {
            Entity.User usr = new Entity.User();
            if (x != null)
            {
                usr.ID = int.Parse(x["ID"].ToString());
                usr.Full_Name = x["Full_Name"].ToString().Trim();
                usr.Mobile_No = x["Mobile_No"].ToString();
                usr.Phone_No = x["Phone_No"].ToString();
                usr.Address = x["Address"].ToString();
                usr.UserName = x["UserName"].ToString();
                usr.UserPassword = x["UserPassword"].ToString();
                usr.CanSeeCost = bool.Parse(x["CanSeeCost"].ToString());
                usr.CanChangeCost = bool.Parse(x["CanChangeCost"].ToString());
                usr.CanSaleUnderCost = bool.Parse(x["CanSaleUnderCost"].ToString());
                // bool.Parse throws on a NULL value as well, and the empty catch then leaves
                // Observer, CanChangeDate and CanChangeCompany at the entity's defaults.
                try
                {
                    usr.Observer = bool.Parse(x["Observer"].ToString());

                }
                catch { }

                try
                {
                    usr.CanChangeDate = bool.Parse(x["CanChangeDate"].ToString());

                }
                catch { }
                try
                {
                    usr.CanChangeCompany = bool.Parse(x["CanChangeCompany"].ToString());

                }
                catch { }
                bool CanChangeMCNO = false;
                try
                {
                    // A database NULL arrives as DBNull.Value, not null, so it passes this check
                    // and TryParse turns it into false.
                    if (x["CanChangeMCNO"] != null)
                        bool.TryParse(x["CanChangeMCNO"].ToString(),out CanChangeMCNO);
                }
                catch { }
                usr.CanChangeMCNO = CanChangeMCNO;
                int  mcno = 0;
                try
                {
                    if (x["MCNO"] != null)
                        int.TryParse(x["MCNO"].ToString(), out mcno);
                }
                catch { }
                // Box_Acc_ID and wh_no share one try. If Box_Acc_ID is missing, wh_no is never
                // read and stays 0.
                int boxNo = 0; 
                int wh_no = 0;
                try
                {
                    if (x["Box_Acc_ID"] != null)
                    int.TryParse(x["Box_Acc_ID"].ToString(), out boxNo);
                    if (x["wh_no"] != null)
                    int.TryParse(x["wh_no"].ToString(), out wh_no);
                }
                catch { }

                bool LimitAccountStatment = false;
                try
                {
                    if (x["LimitAccountStatment"] != null)
                        bool.TryParse(x["LimitAccountStatment"].ToString(), out LimitAccountStatment);
                }
                catch { }
                usr.LimitAccountStatment = LimitAccountStatment;

                bool LimitDefaultWhearhouse = false;
                try
                {
                    if (x["LimitDefaultWhearhouse"] != null)
                        bool.TryParse(x["LimitDefaultWhearhouse"].ToString(), out LimitDefaultWhearhouse);
                }
                catch { }
                usr.LimitDefaultWhearhouse = LimitDefaultWhearhouse;

                bool LimitShiftUser=false;
                try{
                    if (x["LimitShiftUser"] != null)
                        bool.TryParse(x["LimitShiftUser"].ToString(), out LimitShiftUser);
                }catch{}
                usr.LimitShiftUser = LimitShiftUser;


                bool DashBoard = false;
                try
                {
                    if (x["DashBoard"] != null)
                        bool.TryParse(x["DashBoard"].ToString(), out DashBoard);
                }
                catch { }
                usr.DashBoard = DashBoard;

                bool ItemHistory = false;
                try
                {
                    if (x["ItemHistory"] != null)
                        bool.TryParse(x["ItemHistory"].ToString(), out ItemHistory);
                }
                catch { }
                usr.ItemHistory = ItemHistory;

                // CanSeeStock, AllowCreditSales and RistItemSearch start as true. TryParse sets
                // its out value to false when it fails, so true survives only when the column is
                // absent. A NULL or unreadable value gives false.
                bool CanSeeStock= true;
                try
                {
                    if (x["CanSeeStock"] != null)
                        bool.TryParse(x["CanSeeStock"].ToString(), out CanSeeStock);
                }
                catch { }
                usr.CanSeeStock = CanSeeStock;
                bool AllowCreditSales = true;
                try
                {
                    if (x["AllowCreditSales"] != null)
                        bool.TryParse(x["AllowCreditSales"].ToString(), out AllowCreditSales);
                }
                catch { }
                usr.AllowCreditSales = AllowCreditSales;

                bool RistItemSearch = true;
                try
                {
                    if (x["RistItemSearch"] != null)
                        bool.TryParse(x["RistItemSearch"].ToString(), out RistItemSearch);
                }
                catch { }
                usr.RistItemSearch = RistItemSearch;
                // MCNO, Box_Acc_ID and wh_no are parsed earlier but only assigned here at the end.
                usr.MCNO = mcno;
                usr.Box_Acc_ID = boxNo;
                usr.wh_no = wh_no;
            }
            return usr;
        }

        /// <summary>
        /// Returns the integer that executeProcedure gives back for PChangePassword, called with
        /// the user ID and the new password.
        /// </summary>
        public int ChangePassword(int ID, string UserPassword)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@ID",ID));
            parms.Add(new SqlParameter("@UserPassword", UserPassword));
        return helper.executeProcedure("PChangePassword", parms);
        }
            
    }
}
