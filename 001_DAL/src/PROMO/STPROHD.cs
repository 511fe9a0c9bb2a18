/*
 * Handles promotion headers in table STPROHD, each with a number, start and end dates, note,
 * status and user. Save sends a header to the PSTPROHD procedure and returns its RETURN value.
 * getMaxMin reports the range of header numbers in use, and getProHD loads one header through
 * setObject. The active-promotion query in STPRODT relies on the PROSTART, PROEND and PROSTATUS
 * values stored here.
 */
using Entity.PROMO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.PROMO
{
    public class STPROHD
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);

        /// <summary>
        /// save the promo product data
        /// </summary>
        public int Save(Entity.PROMO.STPROHD itm)
        {
            List<SqlParameter> lstSqlPara = new List<SqlParameter>();

            lstSqlPara.Add(new SqlParameter("PRONO", itm.PRONO));
            lstSqlPara.Add(new SqlParameter("PROSTART", itm.PROSTART));
            lstSqlPara.Add(new SqlParameter("PROEND", itm.PROEND));
            lstSqlPara.Add(new SqlParameter("PRONOTE", itm.PRONOTE));
            lstSqlPara.Add(new SqlParameter("PROSTATUS", itm.PROSTATUS));
            lstSqlPara.Add(new SqlParameter("USID", itm.USID));

            // Captures the procedure's RETURN value, which is given back as an int, or 0 when
            // empty.
            var InsertID = new SqlParameter();
            InsertID.Direction = ParameterDirection.ReturnValue;
            lstSqlPara.Add(InsertID);

            helper.executeProcedure("PSTPROHD", lstSqlPara);
            if (InsertID.Value != null && InsertID.Value.ToString() != "")
                return int.Parse(InsertID.Value.ToString());
            else
                return 0;
        }
        public Entity.MaxMin getMaxMin()
        {
            string sSql = "Select Max(PRONO) As ProMax,Min(PRONO) As ProMin from stprohd";
            DataTable dt = helper.executeQuery(sSql);

            Entity.MaxMin objMaxMin = new Entity.MaxMin();
            // Both default to 0. On an empty table Max and Min are NULL, their text is empty and
            // TryParse fails, so the result is 0 and 0.
            int ProMax = 0, ProMin = 0;

            if (dt != null && dt.Rows.Count > 0)
            {
                int.TryParse(dt.Rows[0]["ProMax"].ToString(), out ProMax);
                int.TryParse(dt.Rows[0]["ProMin"].ToString(), out ProMin);
            }
            objMaxMin.Max = ProMax;
            objMaxMin.Min = ProMin;

            return objMaxMin;
        }


        public Entity.PROMO.STPROHD getProHD(int PRONO)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from STPROHD where PRONO = {0}", PRONO));
           

            // Passes null to setObject when no header matches, and setObject then returns null.
            return setObject(dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null);
        }

        /// <summary>
        /// Parsing is strict: a null or malformed column, such as an empty USID, throws.
        /// </summary>
        Entity.PROMO.STPROHD setObject(DataRow x)
        {
            Entity.PROMO.STPROHD obj = null;
            if (x != null)
            {
                obj = new Entity.PROMO.STPROHD();

                obj.PRONO = int.Parse(x["PRONO"].ToString());
                obj.PROSTART = DateTime.Parse(x["PROSTART"].ToString());
                obj.PROEND = DateTime.Parse(x["PROEND"].ToString());
                obj.PRONOTE = x["PRONOTE"].ToString();
                obj.PROSTATUS = bool.Parse(x["PROSTATUS"].ToString());
                obj.USID = int.Parse(x["USID"].ToString());
            }
            return obj;
        }
    }
}
