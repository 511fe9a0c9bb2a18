/*
 * Writes one user-action record through the PUserLog procedure, made of UserID, MCNO, Action_ID,
 * Form_Title and LogNote, and ignores the helper's result.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DALHelper;

namespace DAL
{
    public class UsersLog
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

         public void FSave(Entity.UserLogs log)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("UserID", log.UserID));
            parms.Add(new SqlParameter("MCNO", log.MCNO));
            parms.Add(new SqlParameter("Action_ID", log.Action_ID));
            parms.Add(new SqlParameter("Form_Title", log.Form_Title));
            parms.Add(new SqlParameter("LogNote", log.LogNote));
            helper.executeProcedure("PUserLog", parms);
        }
    }
}
