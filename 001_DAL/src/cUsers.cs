/*
 * Persists users and their per-form permissions, and reads users, menus, forms and permission
 * views back as tables or objects. PUser and PUserPer push entity fields to the PUser and
 * PUserPerm procedures. FillObject and ListUsersAsObject map rows through two getObject overloads:
 * one takes a DataTable and returns Entity.cUsers from its first row, the other takes a DataRow
 * and returns Entity.User. Both mappers read text columns directly, and most flags and numbers
 * fall back to false or 0 when their value is empty or unparseable.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;
using Entity;
namespace DAL
{
    public class cUsers
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Saves a user's profile and all permission flags in one PUser call. It then writes the
        /// helper's result back into the passed object, so the caller's entity is changed in place.
        /// </summary>
        public void PUser(Entity.cUsers user)
        {
            List<SqlParameter> sqlParams = new 
            List<SqlParameter>();

            sqlParams.Add(new SqlParameter("ID", user.UserID));
            sqlParams.Add(new SqlParameter("Full_Name", user.Full_Name));
            sqlParams.Add(new SqlParameter("Mobile_No", user.Mobile_No));
            sqlParams.Add(new SqlParameter("Phone_No", user.Phone_No));
            sqlParams.Add(new SqlParameter("Address", user.Address));
            sqlParams.Add(new SqlParameter("UserName", user.UserName));
            sqlParams.Add(new SqlParameter("UserPassword", user.UserPassword));
            sqlParams.Add(new SqlParameter("CanSeeCost", user.CanSeeCost));
            sqlParams.Add(new SqlParameter("CanChangeCost", user.CanChangeCost));
            sqlParams.Add(new SqlParameter("CanSaleUnderCost", user.CanSaleUnderCost));
            sqlParams.Add(new SqlParameter("Observer", user.Observer));
            sqlParams.Add(new SqlParameter("CanChangeDate", user.CanChangeDate));
            sqlParams.Add(new SqlParameter("CanChangeCompany", user.CanChangeCompany));
            sqlParams.Add(new SqlParameter("CanChangeMCNO", user.CanChangeMCNO));
            sqlParams.Add(new SqlParameter("MCNO", user.MCNO));
            sqlParams.Add(new SqlParameter("Box_Acc_ID", user.Box_Acc_ID));
            sqlParams.Add(new SqlParameter("wh_no", user.wh_no));
            sqlParams.Add(new SqlParameter("LimitAccountStatment", user.LimitAccountStatment));
            sqlParams.Add(new SqlParameter("LimitDefaultWhearhouse", user.LimitDefaultWhearhouse));
            sqlParams.Add(new SqlParameter("LimitShiftUser", user.LimitShiftUser));
            sqlParams.Add(new SqlParameter("CommitionsPerc", user.CommitionsPerc));
            sqlParams.Add(new SqlParameter("DashBoard", user.DashBoard));
            sqlParams.Add(new SqlParameter("ItemHistory", user.ItemHistory));
            sqlParams.Add(new SqlParameter("CanSeeStock", user.CanSeeStock));
            sqlParams.Add(new SqlParameter("AllowCreditSales", user.AllowCreditSales));
            sqlParams.Add(new SqlParameter("RistItemSearch", user.RistItemSearch));
            SqlParameter retPramater = new SqlParameter();

            retPramater.Direction = ParameterDirection.ReturnValue;
            sqlParams.Add(retPramater);

           // The caller's UserID is overwritten with whatever executeProcedure returns, replacing
           // the ID that was sent.
           user.UserID =  helper.executeProcedure("PUser",
                                                      sqlParams);
           
        }

        /// <summary>
        /// Saves one form's permission flags for one user and menu through PUserPerm. The entity's
        /// CanSave and the other flags are sent under the procedure's Can_ names. No return-value
        /// parameter is added here.
        /// </summary>
        public int PUserPer(Entity.cUsers user)
        {
            List<SqlParameter> sqlParams = new
            List<SqlParameter>();

            sqlParams.Add(new SqlParameter("frmID", user.frmID));
            sqlParams.Add(new SqlParameter("UserID",user.UserID));
            sqlParams.Add(new SqlParameter("mnuID", user.mnuID));
            sqlParams.Add(new SqlParameter("Can_Save", user.CanSave));
            sqlParams.Add(new SqlParameter("Can_Edit", user.CanEdit));
            sqlParams.Add(new SqlParameter("Can_Delete", user.CanDelete));
            sqlParams.Add(new SqlParameter("Can_Search", user.CanSearch));
            sqlParams.Add(new SqlParameter("Can_Print", user.CanPrint));
          

            return helper.executeProcedure("PUserPerm",sqlParams); 

        }

        public Entity.cUsers FillObject(Entity.cUsers user)
        {
            // Only UserID is read from the argument. A new cUsers is returned, and when no row
            // matches it is a blank object, not null.
            return getObject(helper.executeQuery("select * from UsersTable where ID = " + user.UserID));
        }

        public int DeletePer(Entity.cUsers user)
        {
            // Removes the permission row for one form and one user. The int result is what
            // executeCommand reports.
            return helper.executeCommand( string.Format("delete from UsersPerm where frmID = {0} and UserID = {1}",user.frmID , user.UserID));
        }

        public DataTable ListMnu(Entity.cUsers users)
        {
            // AppNo is formatted directly into the SQL text, and the result lists that
            // application's menus.
            return helper.executeQuery(string.Format("select * from mnuTables where AppNo = {0}",users.AppNo));
        }
        public DataTable ListUsers()
        {
            // Returns only the ID and Full_Name columns, without credentials or flags.
            return helper.executeQuery("select ID,Full_Name from UsersTable");
           
        }
        public List<Entity.User> ListUsersAsObject()
        {
            List<Entity.User> lst = new List<Entity.User>();
            DataTable dtt = helper.executeQuery("select * from UsersTable");
            // Each row goes through the DataRow overload, so the list holds Entity.User objects,
            // not Entity.cUsers.
            foreach (DataRow x in dtt.Rows)
                lst.Add(getObject(x));
            return lst;
        }
        public DataTable ListForms(Entity.cUsers users)
        {
            // Lists the forms registered under one menu, selected by users.mnuID.
            return helper.executeQuery("select * from AppFormsTable where mnuID = " + users.mnuID);
        }

        public DataTable ListUserPerm(Entity.cUsers users)
        {
            // Filters the QAppFormsTable view by menu and user. UserPermissions below drops the
            // menu filter and returns every form for the user.
            string strQuery = string.Format("select * from QAppFormsTable where mnuID = {0} and UserID = {1}", users.mnuID, users.UserID);
            return helper.executeQuery(strQuery);
        }

        public DataTable UserPermissions(Entity.cUsers users)
        {
            string strQuery = string.Format("select * from QAppFormsTable where UserID = {0}", users.UserID);
            return helper.executeQuery(strQuery);
        }
        /// <summary>
        /// Maps only the first row of the table. An empty or null table yields a blank cUsers with
        /// default fields.
        /// </summary>
        private Entity.cUsers getObject(DataTable dt)
        {
            Entity.cUsers user = new Entity.cUsers();
            if (dt != null && dt.Rows.Count > 0)
            {
                // ID must be a parseable integer; int.Parse throws on empty or non-numeric text
                // and aborts the mapping.
                user.UserID = int.Parse(dt.Rows[0]["ID"].ToString());

                user.Full_Name = dt.Rows[0]["Full_Name"].ToString();
                user.Mobile_No = dt.Rows[0]["Mobile_No"].ToString();
                user.Phone_No = dt.Rows[0]["Phone_No"].ToString();
                user.Address = dt.Rows[0]["Address"].ToString();
                user.UserName = dt.Rows[0]["UserName"].ToString();
                user.UserPassword = dt.Rows[0]["UserPassword"].ToString();

                // These three cost flags use bool.Parse outside any try block. An empty cell gives
                // false, True or False parse case-insensitively, and any other text throws out of
                // the method.
                if (dt.Rows[0]["CanChangeCost"].ToString() != "")
                    user.CanChangeCost = bool.Parse(dt.Rows[0]["CanChangeCost"].ToString());
                else
                    user.CanChangeCost = false;
                if (dt.Rows[0]["CanSaleUnderCost"].ToString() != "")
                    user.CanSaleUnderCost = bool.Parse(dt.Rows[0]["CanSaleUnderCost"].ToString());
                else
                    user.CanSaleUnderCost = false;
                if (dt.Rows[0]["CanSeeCost"].ToString() != "")
                    user.CanSeeCost = bool.Parse(dt.Rows[0]["CanSeeCost"].ToString());
                else
                    user.CanSeeCost = false;

                // Observer, CanChangeDate and CanChangeCompany are wrapped in try blocks. A
                // missing column, which makes the DataRow indexer throw, or text that bool.Parse
                // rejects is swallowed and leaves the field as the new cUsers had it.
                try
                {
                    if (dt.Rows[0]["Observer"] != null && dt.Rows[0]["Observer"].ToString() != "")
                        user.Observer = bool.Parse(dt.Rows[0]["Observer"].ToString());
                    else
                        user.Observer = false;
                }

                catch { }

                try
                {

                    if (dt.Rows[0]["CanChangeDate"] != null && dt.Rows[0]["CanChangeDate"].ToString() != "")
                        user.CanChangeDate = bool.Parse(dt.Rows[0]["CanChangeDate"].ToString());
                    else
                        user.CanChangeDate = false;
                }
                catch { }

                try
                {
                    if (dt.Rows[0]["CanChangeCompany"] != null && dt.Rows[0]["CanChangeCompany"].ToString() != "")
                        user.CanChangeCompany = bool.Parse(dt.Rows[0]["CanChangeCompany"].ToString());
                    else
                        user.CanChangeCompany = false;
                }
                catch { }

                bool r =false;
                
                // These reads are not in try blocks, so the columns must exist. TryParse turns an
                // empty or invalid value into false or 0; for example, an empty MCNO gives 0.
                if(dt.Rows[0]["CanChangeMCNO"] != null)
                    bool.TryParse(dt.Rows[0]["CanChangeMCNO"].ToString() , out r);

                user.CanChangeMCNO = r;
                
                
                int M = 0;

                if (dt.Rows[0]["MCNO"] != null)
                    int.TryParse(dt.Rows[0]["MCNO"].ToString(), out M);

                user.MCNO = M;

                 int boxID = 0;
                int whID = 0;
                // Box_Acc_ID and wh_no are read only by this overload. The DataRow overload leaves
                // them untouched.
                if(dt.Rows[0]["Box_Acc_ID"] != null)
                    int.TryParse(dt.Rows[0]["Box_Acc_ID"].ToString(),out boxID);

                user.Box_Acc_ID = boxID;


                if (dt.Rows[0]["wh_no"] != null)
                    int.TryParse(dt.Rows[0]["wh_no"].ToString(), out whID);

                user.wh_no = whID;

                bool limitAccStm = false;

                  if (dt.Rows[0]["LimitAccountStatment"] != null)
                    bool.TryParse(dt.Rows[0]["LimitAccountStatment"].ToString() , out limitAccStm);

                  user.LimitAccountStatment = limitAccStm;

                  bool limitWh = false;

                  // From here on every read is inside a try block, so these columns may be absent
                  // from the result set. A missing column skips its assignment.
                  try
                  {
                      bool.TryParse(dt.Rows[0]["LimitDefaultWhearhouse"].ToString(), out limitWh);
                      user.LimitDefaultWhearhouse = limitWh;
                  }
                  catch
                  {}

                  bool LimitShitfUser = false;

                  try
                  {
                      bool.TryParse(dt.Rows[0]["LimitShiftUser"].ToString(), out LimitShitfUser);
                      user.LimitShiftUser = LimitShitfUser;
                  }
                  catch
                  { }


                  // CommitionsPerc is parsed as a decimal, and empty or invalid text gives 0.
                  try
                  {
                      decimal comissionPer = 0;
                      decimal.TryParse(dt.Rows[0]["CommitionsPerc"].ToString(), out comissionPer);
                      user.CommitionsPerc = comissionPer;
                  }
                  catch
                  { }


                  try
                  {
                      // DashBoard, ItemHistory and CanSeeStock follow the same pattern: false when
                      // empty or invalid, unchanged when the column is missing.
                      bool dashboard = false;
                      bool.TryParse(dt.Rows[0]["DashBoard"].ToString(), out dashboard);
                      user.DashBoard = dashboard;
                  }
                  catch
                  {

                  }
                  
                    try
                  {
                        bool itemHis = false;
                      bool.TryParse(dt.Rows[0]["ItemHistory"].ToString(), out itemHis);
                      user.ItemHistory = itemHis;
                  }
                  catch
                  {

                  }
                     try
                  {
                         bool seeStock = false;
                      bool.TryParse(dt.Rows[0]["CanSeeStock"].ToString(), out seeStock);
                      user.CanSeeStock = seeStock;
                  }
                  catch
                  {

                  }

                     try
                     {
                         bool allowCrSales = true;
                         // AllowCreditSales is the one flag that defaults to true. An empty cell,
                         // such as a database null, or any text other than True or False grants
                         // credit sales; only False denies them.
                         if (!bool.TryParse(dt.Rows[0]["AllowCreditSales"].ToString(), out allowCrSales))
                             allowCrSales = true;
                         user.AllowCreditSales = allowCrSales;
                     }
                     catch
                     {

                     }
                  
                     try
                     {
                         bool RistItemSearch = false;
                         // RistItemSearch is read only by this overload.
                         bool.TryParse(dt.Rows[0]["RistItemSearch"].ToString(), out RistItemSearch);
                         user.RistItemSearch = RistItemSearch;
                     }
                     catch
                     {

                     }
                 
            }
            return user;
        }
        /// <summary>
        /// Builds an Entity.User from one row using the same rules as the table overload. It does
        /// not read Box_Acc_ID, wh_no, AllowCreditSales or RistItemSearch, so those keep the new
        /// object's values. A null row returns a blank User, not null.
        /// </summary>
        private Entity.User getObject(DataRow dt)
        {
            Entity.User user = new Entity.User();
            if (dt != null)
            {
                // ID and the text columns must exist, and int.Parse throws on an empty or
                // non-numeric ID.
                user.ID = int.Parse(dt["ID"].ToString());

                user.Full_Name = dt["Full_Name"].ToString();
                user.Mobile_No = dt["Mobile_No"].ToString();
                user.Phone_No = dt["Phone_No"].ToString();
                user.Address = dt["Address"].ToString();
                user.UserName = dt["UserName"].ToString();
                user.UserPassword = dt["UserPassword"].ToString();

                // As in the table overload, a non-empty value other than True or False throws
                // here.
                if (dt["CanChangeCost"].ToString() != "")
                    user.CanChangeCost = bool.Parse(dt["CanChangeCost"].ToString());
                else
                    user.CanChangeCost = false;
                if (dt["CanSaleUnderCost"].ToString() != "")
                    user.CanSaleUnderCost = bool.Parse(dt["CanSaleUnderCost"].ToString());
                else
                    user.CanSaleUnderCost = false;
                if (dt["CanSeeCost"].ToString() != "")
                    user.CanSeeCost = bool.Parse(dt["CanSeeCost"].ToString());
                else
                    user.CanSeeCost = false;

                // These reads are guarded: a missing column or bad text leaves the field unset
                // instead of failing.
                try
                {
                    if (dt["Observer"] != null && dt["Observer"].ToString() != "")
                        user.Observer = bool.Parse(dt["Observer"].ToString());
                    else
                        user.Observer = false;
                }

                catch { }

                try
                {

                    if (dt["CanChangeDate"] != null && dt["CanChangeDate"].ToString() != "")
                        user.CanChangeDate = bool.Parse(dt["CanChangeDate"].ToString());
                    else
                        user.CanChangeDate = false;
                }
                catch { }

                try
                {
                    if (dt["CanChangeCompany"] != null && dt["CanChangeCompany"].ToString() != "")
                        user.CanChangeCompany = bool.Parse(dt["CanChangeCompany"].ToString());
                    else
                        user.CanChangeCompany = false;
                }
                catch { }

                bool r = false;

                // These reads are unguarded, so CanChangeMCNO, MCNO and LimitAccountStatment must
                // be present. Bad values still fall back to false or 0.
                if (dt["CanChangeMCNO"] != null)
                    bool.TryParse(dt["CanChangeMCNO"].ToString(), out r);

                user.CanChangeMCNO = r;


                int M = 0;

                if (dt["MCNO"] != null)
                    int.TryParse(dt["MCNO"].ToString(), out M);

                user.MCNO = M;

                  bool limitAccStm = false;

                  if (dt["LimitAccountStatment"] != null)
                      bool.TryParse(dt["LimitAccountStatment"].ToString(), out limitAccStm);

                  user.LimitAccountStatment = limitAccStm;

                  bool limitWh = false;

                  // The remaining flags and the commission rate tolerate absent columns, as in the
                  // table overload.
                  try
                  {
                      bool.TryParse(dt["LimitDefaultWhearhouse"].ToString(), out limitWh);
                      user.LimitDefaultWhearhouse = limitWh;
                  }
                  catch
                  { }

                  bool LimitShitfUser = false;

                  try
                  {
                      bool.TryParse(dt["LimitShiftUser"].ToString(), out LimitShitfUser);
                      user.LimitShiftUser = LimitShitfUser;
                  }
                  catch
                  { }


                  try
                  {
                      decimal comissionPer = 0;
                      decimal.TryParse(dt["CommitionsPerc"].ToString(), out comissionPer);
                      user.CommitionsPerc = comissionPer;
                  }
                  catch
                  { }

                  try
                  {
                      bool dashboard = false;
                      bool.TryParse(dt["DashBoard"].ToString(), out dashboard);
                      user.DashBoard = dashboard;
                  }
                  catch
                  {

                  }
                  try
                  {
                      bool itemHis = false;
                      bool.TryParse(dt["ItemHistory"].ToString(), out itemHis);
                      user.ItemHistory = itemHis;
                  }
                  catch
                  {

                  }
                  try
                  {
                      bool seeStock = false;
                      bool.TryParse(dt["CanSeeStock"].ToString(), out seeStock);
                      user.CanSeeStock = seeStock;
                  }
                  catch
                  {

                  }
            }
            return user;
        }
    }
}
