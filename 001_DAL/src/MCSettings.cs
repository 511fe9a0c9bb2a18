/*
 * Reads and writes named settings stored per PCID in the MCSettings table. Save sends PCID, name
 * and value to the PMCSetting stored procedure. The three readers build SELECT text by hand,
 * doubling single quotes, and copy the row columns into Entity.MCSettings objects. All four
 * methods share the one cSQLHelper that each instance creates from cSingletone.db.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DALHelper;
using Entity;
using DAL;

namespace DAL
{
    public class MCSettings
    {
        /// <summary>
        /// Each MCSettings instance builds its own helper from cSingletone.db, so that value must
        /// be set before the first instance is created.
        /// </summary>
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public bool Save(Entity.MCSettings setting)
        {
            List<SqlParameter> param = new List<SqlParameter>();

            param.Add(new SqlParameter("@PCID", setting.PCID));
            param.Add(new SqlParameter("@SettingName", setting.SettingName));
            param.Add(new SqlParameter("@SettingValue", setting.SettingValue));
            // Any nonzero result from executeProcedure counts as success; a zero result returns
            // false.
            if (helper.executeProcedure("PMCSetting", param) != 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Never returns null: when no row matches, the caller gets a new empty entity. When
        /// several rows match, only the first one is used.
        /// </summary>
        public Entity.MCSettings getValue(Entity.MCSettings settings)
        {
            Entity.MCSettings setting = new Entity.MCSettings();
            // Single quotes are doubled so that a value such as a'b becomes 'a''b' in the SQL
            // text. A null PCID becomes '' through the ?. operator. SettingName is trimmed and
            // must not be null.
            string select =
            "select * from MCSettings where PCID = '"+settings.PCID?.Replace("'", "''")+"' and SettingName = '" +settings.SettingName.Trim().Replace("'", "''")+ "'";
            DataTable dt = helper.executeQuery(select);
            // A null table makes the comparison null, which counts as false, so the empty entity
            // is returned.
            if (dt?.Rows.Count > 0)
            {
                setting.PCID = dt.Rows[0]["PCID"].ToString();
                setting.SettingName = dt.Rows[0]["SettingName"].ToString();
                setting.SettingValue = dt.Rows[0]["SettingValue"].ToString();
            }
            return setting;
        }
        public List<Entity.MCSettings> ListSetting(string PCID)
        {
            List<Entity.MCSettings> lst = new List<Entity.MCSettings>();
            // PCID must not be null because Trim is called on it. The values read here are
            // trimmed, unlike in getValue.
            DataTable dt = helper.executeQuery("select * from MCSettings where PCID = '"+PCID.Trim().Replace("'", "''")+"'");
            foreach (DataRow dr in dt.Rows)
            {
                Entity.MCSettings setting = new Entity.MCSettings();
                setting.PCID = dr["PCID"].ToString().Trim();
                setting.SettingName = dr["SettingName"].ToString().Trim();
                setting.SettingValue = dr["SettingValue"].ToString().Trim();
                lst.Add(setting);                   
            }
            return lst;
        }
        public List<Entity.MCSettings> ListSettingBySetting(string SettingName)
        {
            List<Entity.MCSettings> lst = new List<Entity.MCSettings>();
            // Does the same as ListSetting but filters on SettingName, which gives one row for
            // each PCID that has that setting.
            DataTable dt = helper.executeQuery("select * from MCSettings where SettingName = '" + SettingName.Trim().Replace("'", "''") + "'");
            foreach (DataRow dr in dt.Rows)
            {
                Entity.MCSettings setting = new Entity.MCSettings();
                setting.PCID = dr["PCID"].ToString().Trim();
                setting.SettingName = dr["SettingName"].ToString().Trim();
                setting.SettingValue = dr["SettingValue"].ToString().Trim();
                lst.Add(setting);
            }
            return lst;
        }
    }
}
