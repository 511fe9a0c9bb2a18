/*
 * Loads application form definitions from AppFormsTable and maps each row through getObject.
 * ListAll returns every form, ListMnu only forms with a non-null frmName, and List only the forms
 * of one menu. UpdateMnuFavorites writes a form's favorite flag back by frmID.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;


namespace DAL
{
    public class AppForm
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public List<Entity.AppForm> ListAll()
        {
            List<Entity.AppForm> lst = new List<Entity.AppForm>();
            DataTable dt = helper.executeQuery("select * from AppFormsTable");
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));

            return lst;
        }

        public List<Entity.AppForm> ListMnu()
        {
            List<Entity.AppForm> lst = new List<Entity.AppForm>();
            DataTable dt = helper.executeQuery("select * from AppFormsTable where frmName is not null");
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));

            return lst;
        }

        public List<Entity.AppForm> List(int mnuID)
        {
            List<Entity.AppForm> lst = new List<Entity.AppForm>();
            DataTable dt = helper.executeQuery(string.Format("select * from AppFormsTable where mnuID = {0}", mnuID));
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));

            return lst;
        }

        /// <summary>
        /// A null row gives null. Otherwise frmID and mnuID must parse as integers, or int.Parse
        /// throws.
        /// </summary>
        public Entity.AppForm getObject(DataRow dr)
        {
            Entity.AppForm obj = null;
            if (dr != null)
            {
                obj = new Entity.AppForm();
                obj.frmID = int.Parse(dr["frmID"].ToString());
                obj.mnuID = int.Parse(dr["mnuID"].ToString());
                obj.frmName = dr["frmName"].ToString();
                obj.frmAlise = dr["frmAlise"].ToString();
                obj.frmEnAlise = dr["frmEnAlise"].ToString();
                obj.frmOptions = dr["frmOptions"].ToString();
                obj.mnuIcon = dr["mnuIcon"].ToString();
                obj.frmFilter = dr["frmFilter"].ToString();
                obj.AssemblyName = dr["AssemblyName"].ToString();

                // A database NULL reads back as an empty string through ToString, so these checks
                // treat NULL and empty alike, and ExternalAssembly then falls back to false.
                if (dr["ExternalAssembly"] != null && dr["ExternalAssembly"].ToString() != "")
                    obj.ExternalAssembly = bool.Parse(dr["ExternalAssembly"].ToString());
                else
                    obj.ExternalAssembly = false;

                // An empty mnuOrder leaves obj.mnuOrder at the value the new object already holds.
                if (dr["mnuOrder"] != null && dr["mnuOrder"].ToString() != "")
                    obj.mnuOrder = int.Parse(dr["mnuOrder"].ToString());

                if (dr["isFavorite"] != null && dr["isFavorite"].ToString() != "")
                    obj.isFavorite = bool.Parse(dr["isFavorite"].ToString());
                else
                    obj.isFavorite = false;

                // Any failure reading FL is swallowed and FL is left unset. This covers the column
                // being absent from the row or a value that is not numeric.
                try
                {
                    if (dr["FL"] != null && dr["FL"].ToString() != "")
                        obj.FL = int.Parse(dr["FL"].ToString());
                }
                catch { }
            }

            return obj;
        }

        public void UpdateMnuFavorites(Entity.AppForm frm)
        {
            // The bool is formatted as True or False inside the quotes, for example isFavorite =
            // 'True'.
            helper.executeCommand(string.Format("update AppFormsTable set isFavorite = '{0}' where frmID = {1}", frm.isFavorite, frm.frmID));
        }
    }
}
