/*
 * Manages member freeze periods stored in MembersStops. FSave sends a freeze to PMembersStop and
 * Cancel sends a Stop_ID to CancelStop. getSumDays totals the freeze days since a date. getStoped
 * and isStoped look for a freeze covering the client's current time. getCurrentStop loads the
 * member's highest Stop_ID through getObj. isStoped also writes StopReminig, so callers read that
 * property only after calling isStoped on the same instance.
 */
using DALHelper;
using Entity.Fitness;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Fitness
{
    public class MembersFreez
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Set only by isStoped. It holds the whole days left until the covering freeze's Stop_End,
        /// and 0 when there is none.
        /// </summary>
        public int StopReminig { get; set; }
        /// <summary>
        /// Parameter names carry no '@' prefix. A return-value parameter is appended last, and the
        /// method returns whatever executeProcedure reports.
        /// </summary>
        public int FSave(Entity.Fitness.MembersFreez stp)
        {
            var param = new List<SqlParameter>();
            param.Add(new SqlParameter("Stop_ID", stp.Stop_ID));
            param.Add(new SqlParameter("Member_ID", stp.Member_ID));
            param.Add(new SqlParameter("Stop_Start", stp.Stop_Start));
            param.Add(new SqlParameter("Stop_End", stp.Stop_End));
            param.Add(new SqlParameter("Days_Count", stp.Days_Count));
            param.Add(new SqlParameter("ISSDAT", stp.ISSDAT));
            var ret = new SqlParameter();
            ret.Direction = ParameterDirection.ReturnValue;
            param.Add(ret);
            return helper.executeProcedure("PMembersStop",param);
        }

        /// <summary>
        /// Only freezes starting on or after Sub_Date count. With no rows, SUM yields NULL, which
        /// gives "" text, so TryParse fails and 0 is returned.
        /// </summary>
        public int getSumDays(int Member_ID, DateTime Sub_Date)
        {
            var query = "select sum(Days_Count) As DaysCount from MembersStops where Member_ID = @Member_ID and  Stop_Start >= @Stop_Start";
            var param = new SqlParameter[2];
            param[0]= new SqlParameter("@Member_ID", Member_ID);
            param[1] = new SqlParameter("@Stop_Start", Sub_Date);
            var tb = helper.executeQuery(query, param);

            int Day_Count = 0;
            if (tb != null && tb.Rows.Count > 0)
            {
               int.TryParse(tb.Rows[0]["DaysCount"].ToString(),out Day_Count);
            }
            return Day_Count;
        }

        /// <summary>
        /// The query has no ORDER BY, so with overlapping freezes the first row returned decides
        /// the result. A Stop_End 2.5 days ahead gives 2.
        /// </summary>
        public int getStoped(int Member_ID)
        {
            var query = "select Stop_End As ResCount from MembersStops where Member_ID = @Member_ID and  @CurrDate between  Stop_Start and Stop_End";
            var param = new SqlParameter[2];
            param[0] = new SqlParameter("@Member_ID", Member_ID);
            param[1] = new SqlParameter("@CurrDate", DateTime.Now);
            var tb = helper.executeQuery(query, param);

            // With no covering freeze, dt is this moment. Subtracting a slightly later Now gives a
            // tiny negative span whose Days is 0.
            DateTime dt = DateTime.Now;
            if (tb != null && tb.Rows.Count > 0)
            {
                DateTime.TryParse(tb.Rows[0]["ResCount"].ToString(), out dt);
            }
            
            return dt.Subtract(DateTime.Now).Days;
        }

        /// <summary>
        /// Runs the same lookup as getStoped. It records the remaining days in StopReminig and
        /// returns whether any freeze covers now.
        /// </summary>
        public bool isStoped(int Member_ID)
        {
            var query = "select Stop_End from MembersStops where Member_ID = @Member_ID and  @CurrDate between  Stop_Start and Stop_End";
            var param = new SqlParameter[2];
            param[0] = new SqlParameter("@Member_ID", Member_ID);
            param[1] = new SqlParameter("@CurrDate", DateTime.Now);
            var tb = helper.executeQuery(query, param);

            DateTime dt = DateTime.Now;
            if (tb != null && tb.Rows.Count > 0)
            {
                DateTime.TryParse(tb.Rows[0]["Stop_End"].ToString(), out dt);
            }
            var ttt = dt.Subtract(DateTime.Now);
            StopReminig = ttt.Days ;
            if (tb != null && tb.Rows.Count > 0)
                return true;
            else
                return false;
        }

        public Entity.Fitness.MembersFreez getCurrentStop(int Member_ID)
        {
            var x = new Entity.Fitness.MembersFreez();
            // The newest freeze by Stop_ID is returned whether or not it is still running. A
            // member with none gets a new entity with default values.
            var tb = helper.executeQuery(string.Format(@"select * from MembersStops where Stop_ID = (select max(Stop_ID) from MembersStops where Member_ID = {0})", Member_ID));

            if(tb!=null && tb.Rows.Count>0)
            {
                x = getObj(tb.Rows[0]);
            }
            return x;
        }

        /// <summary>
        /// A null row gives a default entity. DBNull in any column makes its Parse call throw.
        /// </summary>
        public Entity.Fitness.MembersFreez  getObj(DataRow x)
        {
            var stp = new Entity.Fitness.MembersFreez();
            if(x!=null)
            {
                stp.Stop_ID = int.Parse(x["Stop_ID"].ToString());
                stp.Member_ID= int.Parse(x["Member_ID"].ToString());
                stp.ISSDAT =DateTime.Parse(x["ISSDAT"].ToString());
                stp.Stop_Start = DateTime.Parse(x["Stop_Start"].ToString());
                stp.Stop_End = DateTime.Parse(x["Stop_End"].ToString());
                stp.Days_Count = int.Parse(x["Days_Count"].ToString());
            }
            return stp;
        }

        /// <summary>
        /// The name lacks '@', matching FSave's style. The method returns the helper's result for
        /// CancelStop.
        /// </summary>
        public int Cancel(int Stop_ID)
        {
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("Stop_ID", Stop_ID));
            return helper.executeProcedure("CancelStop", param);
        }
    }
}
