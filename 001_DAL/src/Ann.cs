/*
 * Stores and reads announcements kept per PCNO. PAnn sends one announcement to the PAnnTable
 * procedure. The read methods filter AnnTable by PCNO and list the highest Id first. Check counts
 * the rows for an Id and PCNO pair, so a nonzero result means the pair exists.
 */
using DALHelper;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class Ann
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and null
        /// stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public int PAnn(Entity.Ann Ann)
        {
            List<SqlParameter> lstPrp = new List<SqlParameter>();
            lstPrp.Add(new SqlParameter("Id", Ann.Id));
            lstPrp.Add(new SqlParameter("Ann_Body", Ann.Ann_Body));
            lstPrp.Add(new SqlParameter("CreateAt", Ann.CreateAt));
            lstPrp.Add(new SqlParameter("PCNO", Ann.PCNO));
            return helper.executeProcedure("PAnnTable", lstPrp);
        }

        /// <summary>
        /// Returns the Ids of at most ten rows with the highest Id, parsing the first column of
        /// each row as an integer.
        /// </summary>
        public List<int> getLast10(string PCNO)
        {
            DataTable dt = helper.executeQuery("select top(10) * from AnnTable where PCNO = '" + EscapeSql(PCNO) + "' order by Id desc");
            List<int> laAnn = new List<int>();
            foreach (DataRow dr in dt.Rows)
                laAnn.Add(int.Parse(dr[0].ToString()));

            return laAnn;
        }

        public List<Entity.Ann> List(string PCNO)
        {
            DataTable dt = helper.executeQuery("select  * from AnnTable where PCNO = '" + EscapeSql(PCNO) + "' order by Id desc");
            List<Entity.Ann> AnnLst = new List<Entity.Ann>();
            foreach (DataRow dr in dt.Rows)
            {
                // PCNO is not filled here, and the CreatedAt column is read into CreateAt.
                AnnLst.Add(
                    new Entity.Ann
                    {
                        Id = (int)dr["Id"],
                        Ann_Body = dr["Ann_Body"].ToString(),
                        CreateAt = (DateTime)dr["CreatedAt"]
                    });
            }

            return AnnLst;
        }

        public int Check(int Id, string PCNO)
        {
            var NoCount = helper.executeScalar(string.Format("select count(*) from AnnTable where Id =  {0} and PCNO = '{1}'",Id,EscapeSql(PCNO)));
            // A null scalar result maps to 0.
            return NoCount != null ? Convert.ToInt32(NoCount) : 0;
        }
    }
}
