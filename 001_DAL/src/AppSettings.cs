/*
 * Reads and writes name/value settings in the AppSettings table. Save and PAppSettings both hand
 * the name and value to the PAppSettings procedure. The read methods double quotes with EscapeSql
 * before putting text into SQL literals. Values read back are trimmed. Single lookups that find
 * nothing return an empty AppSetting rather than null.
 */
using DALHelper;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class AppSettings
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Reports success when the procedure's result is nonzero.
        /// </summary>
        public bool Save(AppSetting setting)
        {
            List<SqlParameter> lstPrm = new List<SqlParameter>();
            lstPrm.Add(new SqlParameter("SettingName", setting.SettingName));
            lstPrm.Add(new SqlParameter("SettingValue", setting.SettingValue));

            if (helper.executeProcedure("PAppSettings", lstPrm) != 0)
                return true;
            else
                return false;
        }

        public AppSetting getValue(AppSetting settings)
        {
            // SettingName must not be null here, because Trim is called on it; getSetting checks
            // for that case first.
            DataTable dt = helper.executeQuery("select * from AppSettings where  SettingName='" + EscapeSql(settings.SettingName.Trim()) + "'");
            AppSetting obj = new AppSetting();
            // The null-conditional comparison is false when dt is null, so a null table yields an
            // empty setting.
            if (dt?.Rows.Count > 0)
            {
                obj.SettingName = dt.Rows[0]["SettingName"].ToString();
                obj.SettingValue = dt.Rows[0]["SettingValue"].ToString();

                if (obj.SettingValue != null)
                    obj.SettingValue = obj.SettingValue.Trim();
            }

            return obj;
        }

        /// <summary>
        /// Makes the same procedure call as Save, with @-prefixed parameter names, but discards the
        /// result.
        /// </summary>
        public void PAppSettings(AppSetting settings)
        {
            List<SqlParameter> lstPrm = new List<SqlParameter>();
            lstPrm.Add(new SqlParameter("@SettingName", settings.SettingName));
            lstPrm.Add(new SqlParameter("@SettingValue", settings.SettingValue));
            helper.executeProcedure("PAppSettings", lstPrm);

        }

        /// <summary>
        /// Returns every setting with its value trimmed, and the query requests no order.
        /// </summary>
        public List<AppSetting> List()
        {
            DataTable dt = helper.executeQuery("select * from AppSettings");

            List<AppSetting> lst = new List<AppSetting>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lst.Add(new AppSetting
                {
                    SettingName = dt.Rows[i]["SettingName"].ToString(),
                    SettingValue = dt.Rows[i]["SettingValue"].ToString().Trim()
                });
            }

            return lst;
        }

        /// <summary>
        /// Cretiria goes into a LIKE pattern, so % and _ in it act as wildcards; for example,
        /// 'Print%' matches every name starting with Print.
        /// </summary>
        public List<AppSetting> List(string Cretiria)
        {
            DataTable dt = helper.executeQuery("select * from AppSettings where SettingName like '" + EscapeSql(Cretiria) + "'");
            List<AppSetting> lst = new List<AppSetting>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lst.Add(new AppSetting
                {
                    SettingName = dt.Rows[i]["SettingName"].ToString(),
                    SettingValue = dt.Rows[i]["SettingValue"].ToString().Trim()
                });
            }

            return lst;
        }

        /// <summary>
        /// A null SettingName skips the query, which leaves dt null and returns an empty setting.
        /// </summary>
        public AppSetting getSetting(AppSetting settings)
        {
            DataTable dt = null;
            if (settings.SettingName != null)
                dt = helper.executeQuery("select * from AppSettings where SettingName = '" + EscapeSql(settings.SettingName.Trim()) + "'");

            AppSetting obj = new AppSetting();
            if (dt != null && dt.Rows.Count > 0)
                obj = new AppSetting { SettingName = dt.Rows[0]["SettingName"].ToString(), SettingValue = dt.Rows[0]["SettingValue"].ToString().Trim() };

            return obj;
        }
    }
}
