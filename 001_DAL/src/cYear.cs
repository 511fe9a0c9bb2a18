/*
 * Manages fiscal year rows in GNYEAR. PYear saves through the PGNYear procedure. The other methods
 * list years newest first, find the current year, open or close a year, and store its SecCode.
 * Reads go through getObject, and single-year lookups return an object with year 0 instead of null
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;
using Entity;

namespace DAL
{
    public class cYear
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public int PYear(Entity.cYear year)
        {
          SqlParameter[] sqlParams = new SqlParameter[5];
				sqlParams[0] = new SqlParameter("year",SqlDbType.Int);
				sqlParams[0].Value = year.year;
                // startDate and endDate are sent as Int parameters, matching the integer fields
                // that getObject reads back.
                sqlParams[1] = new SqlParameter("startDate", SqlDbType.Int);
                sqlParams[1].Value = year.startDate;
                sqlParams[2] = new SqlParameter("endDate", SqlDbType.Int);
                sqlParams[2].Value = year.endDate;
                sqlParams[3] = new SqlParameter("isCurrent", SqlDbType.Bit);
                sqlParams[3].Value = year.isCurrent;
                sqlParams[4] = new SqlParameter("accountingType", SqlDbType.Char);
                sqlParams[4].Value = year.accountingType;

                return helper.executeProcedure("PGNYear", sqlParams);
        }

        public DataTable lstYears()
        {
            return helper.executeQuery("Select * from GNYEAR order by year desc ");
            
        }

        public Entity.cYear geCurrentYear()
        {
            // If several rows are marked current, the highest year wins because of the descending
            // order. If none is, the result has year 0, which callers can test for.
            DataTable dt =  helper.executeQuery("Select * from GNYEAR where isCurrent = 'true' order by year desc");
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return new Entity.cYear() {year=0 };
        }

        public void CloseYear(int YEAR, bool Status)
        {
            // Status is formatted as True or False inside quotes, which SQL Server converts to a
            // bit value.
            helper.executeCommand(string.Format("update GNYEAR  set isClosed = '{0}' where year = {1}", Status ,  YEAR));
        }

        public bool isClosed(Entity.cYear yearObj)
        {
            object obj = helper.executeScalar(string.Format("select isClosed from gnyear where year = {0}", yearObj.year));
            bool res= false;
            // No row, a null value or an empty value all give false. Any other text must parse as
            // a boolean, or bool.Parse throws.
            if (obj != null && obj.ToString() != "")
            {
                res = bool.Parse(obj.ToString());
            }

            return res;
        }
        public List<Entity.cYear> lstAllYears()
        {
            List<Entity.cYear> lst = new List<Entity.cYear>();
            DataTable dt = helper.executeQuery("Select * from GNYEAR order by year desc ");
            foreach (DataRow dr in dt.Rows)
            {
                lst.Add(getObject(dr));
            }
            return lst;
        }
        
        /// <summary>
        /// Every numeric and flag column uses TryParse, so empty or invalid cells become 0 or
        /// false.
        /// </summary>
        public Entity.cYear getObject(DataRow x)
        {
            Entity.cYear year = new Entity.cYear();
            bool isC, isCl;
            isC = isCl = false;
            int Y, S, E;
            Y = S = E = 0;

            int.TryParse(x["year"].ToString(), out Y);
            year.year = Y;
            int.TryParse(x["startDate"].ToString(), out S);
            year.startDate = S;
            int.TryParse(x["endDate"].ToString(), out E);
            year.endDate = E;
            bool.TryParse(x["isCurrent"].ToString(), out isC);
            year.isCurrent = isC;
            bool.TryParse(x["isClosed"].ToString(), out isCl);
            // CurDt and SecCode are optional. If either column is missing, the indexer throws and
            // SecCode becomes "-1". A missing CurDt also leaves CurDt unset, while a missing
            // SecCode keeps the CurDt already read.
            try
            {
                DateTime CurDt;
                DateTime.TryParse(x["CurDt"].ToString(), out CurDt);
                year.CurDt = CurDt;
                year.SecCode = x["SecCode"].ToString();
            }
            catch {
                year.SecCode = "-1";
            }
            return year;
        }

        public Entity.cYear geYearData(int Year)
        {
            DataTable dt = helper.executeQuery(string.Format("Select * from GNYEAR where year = {0}", Year));
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return new Entity.cYear() { year = 0 };
        }

        public int UpdateSecurity(Entity.cYear yr)
        {
            // A null SecCode is stored as an empty string, and single quotes are doubled before
            // the value goes into the SQL text.
            return helper.executeCommand(string.Format("update GNYEAR set SecCode = '{0}' where year = {1}", (yr.SecCode ?? "").Replace("'", "''"), yr.year));
        }
    }
}
