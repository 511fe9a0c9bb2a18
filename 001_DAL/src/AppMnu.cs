/*
 * Builds menu lists from mnuTables rows through getList, and both queries sort by mnuOrder.
 * ListAppMnu returns every menu of one application number. getUserAppMnu keeps only the menus that
 * have at least one form listed for the user in QAppFormsTable.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace DAL
{
    public class AppMnu
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Rows are mapped in table order, and mnuID and AppNo must parse as integers, otherwise
        /// int.Parse throws.
        /// </summary>
        public List<Entity.AppMnu> getList(DataTable dt)
        {
            List<Entity.AppMnu> lst = new List<Entity.AppMnu>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.AppMnu obj = new Entity.AppMnu();
                obj.mnuID = int.Parse(dt.Rows[i]["mnuID"].ToString());
                obj.mnuName = dt.Rows[i]["mnuName"].ToString();
                obj.mnuEnName = dt.Rows[i]["mnuEnName"].ToString();
                obj.mnuIcon = dt.Rows[i]["mnuIcon"].ToString();
                obj.AppNo = int.Parse(dt.Rows[i]["AppNo"].ToString());
                lst.Add(obj);
            }

            return lst;
        }

        public List<Entity.AppMnu> getUserAppMnu(Entity.User user)
        {
            // A menu appears once even when the user has several forms in it, because the subquery
            // only feeds an IN filter.
            string sSQL = string.Format("select * from mnuTables where AppNo = {0} and mnuID in (select distinct mnuID from QAppFormsTable where UserID = {1}) order by mnuOrder", user.AppNo, user.ID);
            return getList(helper.executeQuery(sSQL));
        }

        public List<Entity.AppMnu> ListAppMnu(int AppNo)
        {
            string sSQL = string.Format("select * from mnuTables where AppNo = {0} order by mnuOrder", AppNo);
            return getList(helper.executeQuery(sSQL));
        }
    }
}
