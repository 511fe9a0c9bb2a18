/*
 * Reads and writes cost-center rows, which link to one another through cs_parent and cs_level,
 * using one cSQLHelper built from cSingletone.db. FSave sends all six fields to the PCostCenters
 * procedure. List, Find and Search run SELECTs and turn each row into an
 * Entity.Accounting.CostCenters by parsing column text. getMaxNo and getMaxLevel return the
 * current maxima so a caller can work out the next number or depth. Each method runs its own
 * query, so no call order is needed.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Accounting
{
    public class CostCenters
    {
        /// <summary>
        /// Every method of the instance uses this one helper, created with the object from
        /// cSingletone.db.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int FSave(Entity.Accounting.CostCenters obj)
        {

            // The parameter names carry no @ prefix and must match the procedure's parameters.
            // Each value is taken as it stands from obj.
            List<SqlParameter> pList = new List<SqlParameter>();
            pList.Add(new SqlParameter() { ParameterName = "cs_no", Value = obj.cs_no });
            pList.Add(new SqlParameter() { ParameterName = "cs_Desc_Ar", Value = obj.cs_Desc_Ar });
            pList.Add(new SqlParameter() { ParameterName = "cs_Desc_En", Value = obj.cs_Desc_En });
            pList.Add(new SqlParameter() { ParameterName = "cs_parent", Value = obj.cs_parent });
            pList.Add(new SqlParameter() { ParameterName = "cs_level", Value = obj.cs_level });
            pList.Add(new SqlParameter() { ParameterName = "cs_isMain", Value = obj.cs_isMain });
            // This unnamed return-value parameter is added last so the procedure's RETURN value
            // can come back. The method returns whatever int helper.executeProcedure gives.
            SqlParameter p = new SqlParameter();
            p.Direction = ParameterDirection.ReturnValue;
            pList.Add(p);
            int row = helper.executeProcedure("PCostCenters", pList);
            return row;
        }


        public List<Entity.Accounting.CostCenters> List()
        {
            List<Entity.Accounting.CostCenters> list = new List<Entity.Accounting.CostCenters>();
            // Each column is read as text and parsed. A NULL in cs_no, cs_level or cs_parent makes
            // int.Parse throw, and a NULL cs_isMain makes bool.Parse throw. Bit values arrive as
            // True or False text.
            DataTable dt = helper.executeQuery("select * from CostCenters");
            foreach (DataRow row in dt.Rows)
                list.Add(new Entity.Accounting.CostCenters
                {
                    cs_no = int.Parse(row["cs_no"].ToString()),
                    cs_level = int.Parse(row["cs_level"].ToString()),
                    cs_parent = int.Parse(row["cs_parent"].ToString()),
                    cs_Desc_Ar = row["cs_Desc_Ar"].ToString(),
                    cs_Desc_En = row["cs_Desc_En"].ToString(),
                    cs_isMain = bool.Parse(row["cs_isMain"].ToString())
                });
            return list;
        }

        public List<Entity.Accounting.CostCenters> List(int Parent)
        {
            List<Entity.Accounting.CostCenters> list = new List<Entity.Accounting.CostCenters>();
            // Returns only the direct children of Parent, not deeper descendants, and an empty
            // list when there are none.
            DataTable dt = helper.executeQuery(string.Format("select * from CostCenters where cs_parent = {0}",Parent));
            foreach (DataRow row in dt.Rows)
                list.Add(new Entity.Accounting.CostCenters
                {
                    cs_no = int.Parse(row["cs_no"].ToString()),
                    cs_level = int.Parse(row["cs_level"].ToString()),
                    cs_parent = int.Parse(row["cs_parent"].ToString()),
                    cs_Desc_Ar = row["cs_Desc_Ar"].ToString(),
                    cs_Desc_En = row["cs_Desc_En"].ToString(),
                    cs_isMain = bool.Parse(row["cs_isMain"].ToString())
                });
            return list;
        }

        public int getMaxNo(int Parent)
        {
            int maxNo = 0;
            // For example, children numbered 101, 102 and 105 under Parent give 105. With no
            // children, MAX yields NULL, whose text does not parse, so the method returns 0;
            // TryParse also sets maxNo to 0 when it fails.
            object ob = helper.executeScalar(string.Format("select Max(cs_no) from CostCenters where cs_parent = {0}", Parent));
            if (ob != null)
                int.TryParse(ob.ToString(), out maxNo);
            return maxNo;
        }

        public int getMaxLevel()
        {
            int maxNo = 0;
            // Gives the deepest level in the whole table, or 0 when the table is empty or the
            // value is not an integer.
            object ob = helper.executeScalar("select Max(cs_level) from CostCenters");
            if (ob != null)
                int.TryParse(ob.ToString(), out maxNo);
            return maxNo;
        }

        public Entity.Accounting.CostCenters Find(int CostNO)
        {
            Entity.Accounting.CostCenters obj = null;
            // Only non-main rows match, so a main cost center's number gives null just as a
            // missing number does. Only the first row is mapped.
            DataTable dt = helper.executeQuery(string.Format("select * from CostCenters where cs_no = {0} and cs_isMain = 0", CostNO));
            if (dt != null && dt.Rows.Count > 0)
                obj = new Entity.Accounting.CostCenters
                {
                    cs_no = int.Parse(dt.Rows[0]["cs_no"].ToString()),
                    cs_level = int.Parse(dt.Rows[0]["cs_level"].ToString()),
                    cs_parent = int.Parse(dt.Rows[0]["cs_parent"].ToString()),
                    cs_Desc_Ar = dt.Rows[0]["cs_Desc_Ar"].ToString(),
                    cs_Desc_En = dt.Rows[0]["cs_Desc_En"].ToString(),
                    cs_isMain = bool.Parse(dt.Rows[0]["cs_isMain"].ToString())
                };
            return obj;

        }

        public List<Entity.Accounting.CostCenters> Search(string CostCenterName)
        {
            List<Entity.Accounting.CostCenters> list = new List<Entity.Accounting.CostCenters>();
            // A null name becomes empty, which gives the pattern '%%' and matches every
            // description. Each apostrophe is doubled so it stays a literal character inside the
            // quoted LIKE pattern; for example, O'Neil becomes O''Neil.
            string safeName = (CostCenterName ?? "").Replace("'", "''");
            // In this self-join, b is the parent row, so a row whose cs_parent matches no cs_no is
            // left out, and main rows are excluded. Only the Arabic description is searched, and
            // the parent's Arabic description fills cs_Parent_Desc.
            DataTable dt = helper.executeQuery("select a.cs_no,a.cs_level,a.cs_parent,a.cs_Desc_Ar,a.cs_Desc_En,a.cs_isMain,b.cs_Desc_Ar As Parent_cs_Desc from CostCenters a,CostCenters b " +
                                                    " where a.cs_parent = b.cs_no and " +
                                                    " a.cs_isMain = 0 and a.cs_Desc_Ar like '%" + safeName + "%' ");
            foreach (DataRow row in dt.Rows)
                list.Add(new Entity.Accounting.CostCenters
                {
                    cs_no = int.Parse(row["cs_no"].ToString()),
                    cs_level = int.Parse(row["cs_level"].ToString()),
                    cs_parent = int.Parse(row["cs_parent"].ToString()),
                    cs_Desc_Ar = row["cs_Desc_Ar"].ToString(),
                    cs_Desc_En = row["cs_Desc_En"].ToString(),
                    cs_isMain = bool.Parse(row["cs_isMain"].ToString()),
                    cs_Parent_Desc = row["Parent_cs_Desc"].ToString()
                });
            return list;
        }


    }
}
