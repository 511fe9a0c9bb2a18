/*
 * Stores and reads named settings for each PC in MCSettings. PMCSetting passes the PC ID, setting
 * name and value as char parameters to the PMCSetting procedure and reports success when
 * executeProcedure returns non-zero. getValue returns the SettingValue rows for one PC ID and
 * setting name.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DALHelper;
using IDataBase;

namespace DAL
{
    class cMCSettings
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public bool PMCSetting(Entity.MCSettings setting)
        {
            SqlParameter[] parms = new SqlParameter[3];
            parms[0] = new SqlParameter("PCID", SqlDbType.Char);
            parms[0].Value = setting.PCID;

            parms[1] = new SqlParameter("SettingName", SqlDbType.Char);
            parms[1].Value = setting.SettingName;

            parms[2] = new SqlParameter("SettingValue", SqlDbType.Char);
            parms[2].Value =setting.SettingValue;


            // A return of 0 is reported as false; any other value, including a negative one,
            // counts as success.
            int th = helper.executeProcedure("PMCSetting", parms);
            if (th != 0)
                return true;
            else
                return false;
        }

        public DataTable getValue(Entity.MCSettings settings)
        {
          // Both keys are trimmed and have their single quotes doubled, so a null PCID or
          // SettingName throws at Trim. The result may hold zero rows.
          return  helper.executeQuery(string.Format("select SettingValue from MCSettings where PCID = '{0}' and SettingName='{1}'", settings.PCID.Trim().Replace("'", "''"), settings.SettingName.Trim().Replace("'", "''")));            
        }

    }
}
