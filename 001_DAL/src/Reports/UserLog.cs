/*
 * Reads one user's log entries in a date range, joined with user names and action descriptions,
 * and returns each as an anonymous object. The timestamp is split into separate date and time text
 * columns.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Reports
{
    public class UserLog
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Converting DT with style 112 gives a yyyymmdd value, so FDate and TDate are inclusive
        /// eight-digit bounds; only the user id is formatted into the SQL text.
        /// </summary>
        public List<object> getLogReport(int User_ID, int FDate, int TDate)
        {
            List<object> rows = new List<object>();
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@FDate",FDate));
            param.Add(new SqlParameter("@TDate",TDate));
            DataTable dt = helper.executeQuery(string.Format(@"select L.UserID,Full_Name,L.MCNO, L.Action_ID,Action_Desc,CONVERT (varchar,DT, 23) As Dat,CONVERT (varchar,DT, 24) As Tim,LogNote,Form_Title from UserLogs L,UsersTable U,LogActions A where L.UserId = U.ID and L.Action_ID = A.ID and L.UserID = {0} and  CONVERT (varchar,DT, 112) between @FDate and @TDate", User_ID),param);
            foreach(DataRow dr in dt.Rows)
            {
                rows.Add(new { De_User_ID = dr["UserID"], De_Full_Name = dr["Full_Name"], Macnine = dr["MCNO"], Action_Number = dr["Action_ID"], Action_Name = dr["Action_Desc"], Form_Title =  dr["Form_Title"], Date_Time_LastMaint = dr["Dat"], Time_LastMaint = dr["Tim"], Note_LastMaint = dr["LogNote"] });
            }
            return rows;
        }
    }
}
