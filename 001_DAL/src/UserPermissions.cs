/*
 * Loads a user's form permissions from QAppFormsTable, turns each row into Entity.UserPermissions,
 * and writes permissions to UsersPerm. getUserPer keeps only menus of the user's AppNo and orders
 * rows by mnuOrder, then frmID. ListUserPer returns every form for the user with no ordering. To
 * rewrite a user's permissions, DeleteUserAllPermition clears their UsersPerm rows and PSave sends
 * one form at a time to the PUserPerm procedure. The class itself does not enforce that order of
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;

namespace DAL
{
    public class UserPermissions
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// The three IDs and the eight permission flags are parsed strictly, so a NULL in any of
        /// them throws. The remaining columns fall back to defaults.
        /// </summary>
        private List<Entity.UserPermissions> getList(DataTable dt)
        {
            
            List<Entity.UserPermissions> UserPerList = new List<Entity.UserPermissions>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.UserPermissions UserPer = new Entity.UserPermissions();

                UserPer.frmID = int.Parse(dt.Rows[i]["frmID"].ToString());
                 
                UserPer.UserID = int.Parse(dt.Rows[i]["UserID"].ToString());
                UserPer.mnuID = int.Parse(dt.Rows[i]["mnuID"].ToString());
                UserPer.frmName = dt.Rows[i]["frmName"].ToString();
                UserPer.frmAlise = dt.Rows[i]["frmAlise"].ToString();
                UserPer.frmEnAlise = dt.Rows[i]["frmEnAlise"].ToString();
                UserPer.Can_Edit = bool.Parse(dt.Rows[i]["Can_Edit"].ToString());
                UserPer.Can_Save = bool.Parse(dt.Rows[i]["Can_Save"].ToString());
                UserPer.Can_Delete = bool.Parse(dt.Rows[i]["Can_Delete"].ToString());
                UserPer.Can_Search = bool.Parse(dt.Rows[i]["Can_Search"].ToString());
                UserPer.Can_Print = bool.Parse(dt.Rows[i]["Can_Print"].ToString());
                UserPer.CanSeeCost = bool.Parse(dt.Rows[i]["CanSeeCost"].ToString());
                UserPer.CanChangeCost = bool.Parse(dt.Rows[i]["CanChangeCost"].ToString());
                UserPer.CanSaleUnderCost = bool.Parse(dt.Rows[i]["CanSaleUnderCost"].ToString());
                // A DBNull becomes an empty string through ToString, so a NULL filter is stored as
                // "".
                if (dt.Rows[i]["frmFilter"] != null && dt.Rows[i]["frmFilter"].ToString() != "")
                    UserPer.frmFilter = dt.Rows[i]["frmFilter"].ToString().Trim();
                else
                    UserPer.frmFilter = "";
                UserPer.mnuIcon = dt.Rows[i]["mnuIcon"].ToString();
                object curr = dt.Rows[i]["frmOptions"];
                // frmOptions is set only when the value is not blank and not the literal text
                // NULL. Otherwise the entity keeps its default. Any other non-numeric text still
                // throws.
                if(curr != null && curr.ToString().Trim() != ""&& curr.ToString().Trim() !="NULL")
                    UserPer.frmOptions = int.Parse(dt.Rows[i]["frmOptions"].ToString());
              
                // AssemblyName is read only when ExternalAssembly has a value. A non-boolean value
                // makes ea false, but AssemblyName is still copied.
                if (dt.Rows[i]["ExternalAssembly"] != null && dt.Rows[i]["ExternalAssembly"].ToString() != "")
                {
                    bool ea = false;
                    bool.TryParse(dt.Rows[i]["ExternalAssembly"].ToString(), out ea);
                    UserPer.ExternalAssembly = ea;
                    UserPer.AssemblyName = dt.Rows[i]["AssemblyName"].ToString();
                }
                else
                    UserPer.ExternalAssembly = false;
                
                // If ParentID or mnuLevel is missing or fails to parse, both fall back to ParentID
                // 0 and mnuLevel 1, even when ParentID had parsed correctly.
                try
                {
                    if(dt.Rows[i]["ParentID"] != null && dt.Rows[i]["ParentID"].ToString() != "")
                    {
                        UserPer.ParentID = int.Parse(dt.Rows[i]["ParentID"].ToString());
                    }
                    else
                         UserPer.ParentID = 0;  

                    if (dt.Rows[i]["mnuLevel"] != null && dt.Rows[i]["mnuLevel"].ToString() != "")
                    {
                        UserPer.mnuLevel = int.Parse(dt.Rows[i]["mnuLevel"].ToString());
                    }
                    else
                        UserPer.mnuLevel = 1;
                }
                catch{
                        UserPer.ParentID = 0;
                        UserPer.mnuLevel = 1;
                }
                bool isFav = false;
                // No try here, so a result without an isFavorite column throws. A NULL gives
                // false.
                bool.TryParse(dt.Rows[i]["isFavorite"].ToString(), out isFav);
                UserPer.isFavorite = isFav;
                UserPerList.Add(UserPer);
            }
            return UserPerList;
        }

        public List<Entity.UserPermissions> getUserPer(Entity.User user)
        {
            string qry = "select * from QAppFormsTable where UserID = @UserID and mnuID in (select mnuID from mnuTables where AppNo = @AppNo) order by mnuOrder,frmID";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@UserID", user.ID));
            parms.Add(new SqlParameter("@AppNo", user.AppNo));

            DataTable dt = helper.executeQuery(qry, parms);
            return getList(dt);
        }

        public List<Entity.UserPermissions> ListUserPer(Entity.User user)
        {
            string qry = "select * from QAppFormsTable where UserID = @UserID";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@UserID", user.ID));

            DataTable dt = helper.executeQuery(qry, parms);
                return getList(dt);
        }


        /// <summary>
        /// Removes every UsersPerm row for the user's ID. No other field of the user is used.
        /// </summary>
        public void DeleteUserAllPermition(Entity.User user)
        {
            string qry = "delete from UsersPerm where UserID = @UserID";
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@UserID", user.ID));
            helper.executeCommand(qry, parms);
        }

        /// <summary>
        /// Only the form, user and menu IDs and the five action flags go to PUserPerm. The three
        /// cost flags that getList reads are not sent, and neither are the menu or filter fields.
        /// </summary>
        public void PSave(Entity.UserPermissions UserPer)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@frmID", UserPer.frmID));
            parms.Add(new SqlParameter("@UserID", UserPer.UserID));
            parms.Add(new SqlParameter("@mnuID", UserPer.mnuID));
            parms.Add(new SqlParameter("@Can_Save", UserPer.Can_Save));
            parms.Add(new SqlParameter("@Can_Edit", UserPer.Can_Edit));
            parms.Add(new SqlParameter("@Can_Delete", UserPer.Can_Delete));
            parms.Add(new SqlParameter("@Can_Search", UserPer.Can_Search));
            parms.Add(new SqlParameter("@Can_Print", UserPer.Can_Print));
            // A return-value slot for PUserPerm's RETURN code. The helper's result is discarded by
            // this method.
            SqlParameter param2 = new SqlParameter();
            param2.Direction = ParameterDirection.ReturnValue;
            parms.Add(param2);
            helper.executeProcedure("PUserPerm", parms);
        }
    }
}
