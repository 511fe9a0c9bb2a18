/*
 * Reads one employee's attendance punches within a time window and turns each returned row into an
 * attendance entity.
 */
using DALHelper;
using Entity.EMP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.EMP
{
    public class Attendance
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Both ends of the window are inclusive because SQL BETWEEN includes them. A day with no
        /// rows yields an empty list, not null.
        /// </summary>
        public List<Entity.EMP.Attendace> getAttendance(string EMP_NO, DateTime From, DateTime To)
        {
            List<Entity.EMP.Attendace> list = new List<Entity.EMP.Attendace>();
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@From", From));
            param.Add(new SqlParameter("@To", To));
            // EMP_NO is trimmed only for the query. A null EMP_NO throws here, before any query
            // runs.
            param.Add(new SqlParameter("@EMP_NO", EMP_NO.Trim()));
            var tb = helper.executeQuery("select * from AttendaceTable where ATT_Time between @From and @To and EMP_NO = @EMP_NO",param);
            foreach(DataRow x in tb.Rows)
            {
                // A cell that fails int.TryParse, such as DBNull or empty text, leaves its field
                // at 0.
                int ID = 0,Att_Type = 0,USID = 0,VerifyMode = 0;
                int.TryParse(x["ID"].ToString(), out ID);
                int.TryParse(x["Att_Type"].ToString(), out Att_Type);
                int.TryParse(x["USID"].ToString(), out USID);
                int.TryParse(x["VerifyMode"].ToString(), out VerifyMode);
                DateTime ATT_Time;
                // If the text cannot be parsed, ATT_Time becomes DateTime.MinValue, and DAT then
                // becomes "00010101".
                DateTime.TryParse(x["ATT_Time"].ToString(), out ATT_Time);
                String MC_ID = x["MC_ID"].ToString().Trim();
                // DAT is the day with no separators as year, month and day digits, so sorting DAT
                // as text orders rows by day. EMP_NO is stored as passed in, untrimmed.
                list.Add(new Entity.EMP.Attendace() { ID = ID, ATT_Time = ATT_Time, Att_Type = Att_Type,EMP_NO = EMP_NO,MC_ID = MC_ID,USID = USID,VerifyMode = VerifyMode, DAT = ATT_Time.ToString("yyyyMMdd")});

            }
            return list;
        }
    }
}
