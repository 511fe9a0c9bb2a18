/*
 * Keeps the open or closed state of each machine's shift day in POCLSDAY. PPOCLSDAY writes a day
 * through a stored procedure. DayCheck fills poday.CLOSED in place, either from the day's own row
 * or from the other days of the year. List returns the days of one year with a given status,
 * newest ISSDAT first, and each row is mapped by getObject.
 */
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
    public class POCLSDAY
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public void PPOCLSDAY(Entity.PODAY poclsday)
        {
            List<SqlParameter> Prms = new List<SqlParameter>();
            Prms.Add(new SqlParameter("@MCNO", poclsday.MCNO));
            Prms.Add(new SqlParameter("@ISSDAT", poclsday.ISSDAT));
            Prms.Add(new SqlParameter("@CLOSED", poclsday.CLOSED));
            Prms.Add(new SqlParameter("@shftYEAR", poclsday.shftYEAR));
            Prms.Add(new SqlParameter("@shftDAY", poclsday.shftDAY));
            helper.executeProcedure("PPOCLSDAY", Prms);
        }
        /// <summary>
        /// Changes only poday.CLOSED and returns nothing. If both queries give no usable value,
        /// CLOSED keeps the value the caller passed in.
        /// </summary>
        public void DayCheck(Entity.PODAY poday)
        {
           
            // Year, day and MCNO are formatted into the SQL text with no quotes.
            string sql = string.Format("select CLOSED from POCLSDAY where shftYEAR = {0} and  shftDAY = {1} and  MCNO = {2}",poday.shftYEAR,poday.shftDAY,poday.MCNO);
            object obj = helper.executeScalar(sql);
            // Goes on when a value came back that is not empty text. A NULL column arrives as
            // DBNull, whose text is empty, so it falls through to the year count.
            if (obj != null && obj.ToString() != "")
            {
                poday.CLOSED = int.Parse(obj.ToString());
            }
            else
            {
                // If the day has no row, this counts the days in the same year and machine whose
                // CLOSED is -1.
                sql = string.Format("select Count(*) from POCLSDAY where  shftYEAR = {0}  and MCNO = {1} and CLOSED = -1",poday.shftYEAR,poday.MCNO);
                obj = helper.executeScalar(sql);
                if (obj != null && obj.ToString() != "")
                {
                    int count = int.Parse(obj.ToString());
                    // If there are no -1 days yet, the new day gets -1. If one or more exist, it
                    // gets 0. For example, with one -1 day already in the year, CLOSED becomes 0.
                    if (count == 0)
                        poday.CLOSED = -1;
                    else if (count > 0)
                        poday.CLOSED = 0;
                }
            }
        }
        public List<Entity.PODAY> List(int STATUS, int year, bool Limited)
        {
            string limited = "";
            // With Limited set, the query reads "select TOP(20) * from ...". Without it, the
            // prefix is empty and every matching row is returned.
            if (Limited)
                limited = "TOP(20)";
            DataTable dt = helper.executeQuery(string.Format("select {0} * from POCLSDAY where shftYEAR = {1} and CLOSED = {2} order by ISSDAT Desc", limited, year, STATUS));
            List<Entity.PODAY> lst = new List<Entity.PODAY>();
            foreach (DataRow dr in dt.Rows)
            {
                lst.Add(getObject(dr));
            }
            return lst;
        } 
        private Entity.PODAY getObject(DataRow dr)
        {
            Entity.PODAY day = new Entity.PODAY();
            day.MCNO = dr["MCNO"].ToString();
            // int.Parse throws if ISSDAT, shftDAY, shftYEAR or CLOSED is NULL, because DBNull
            // turns into empty text.
            day.ISSDAT = int.Parse(dr["ISSDAT"].ToString());
            day.shftDAY = int.Parse(dr["shftDAY"].ToString());
            day.shftYEAR = int.Parse(dr["shftYEAR"].ToString());
            day.CLOSED = int.Parse(dr["CLOSED"].ToString());
            return day;

        }

    }
}
