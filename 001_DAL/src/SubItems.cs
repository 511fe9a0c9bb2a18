/*
 * Persists sub-item rows that belong to an item. Save sends every field to the PSubItem procedure
 * and returns the helper's result. Delete removes one row from SubItemsTable by id. getSubItems
 * loads all rows for an ItemID and maps each through getObject.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DALHelper;
using Entity;


namespace DAL
{
    public class SubItems
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int Save(Entity.SubItems sitm)
        {
            List<SqlParameter> x = new List<SqlParameter>();
            x.Add(new SqlParameter("ID", sitm.ID));            
            x.Add(new SqlParameter("ItemID", sitm.ItemID));
            x.Add(new SqlParameter("S_ItemID", sitm.S_ItemID));
            x.Add(new SqlParameter("S_ItemCode", sitm.S_ItemCode));
            x.Add(new SqlParameter("S_ItemDesc", sitm.S_ItemDesc));
            x.Add(new SqlParameter("S_QtyCnt", sitm.S_QtyCnt));
            x.Add(new SqlParameter("S_Unit", sitm.S_Unit));
            x.Add(new SqlParameter("S_Cost", sitm.S_Cost));
            x.Add(new SqlParameter("S_Qty", sitm.S_Qty));
            // This unnamed parameter with ReturnValue direction is filled with the procedure's
            // RETURN value after the call.
            SqlParameter spr = new SqlParameter();
            spr.Direction = ParameterDirection.ReturnValue;
            x.Add(spr);
          return  helper.executeProcedure("PSubItem", x);
        }

        /// <summary>
        /// Delete Subitem
        /// </summary>
        /// <param name="ID">Sunitem ID</param>
       public  void Delete(int ID)
        {
            // ID is an int, so it goes into the SQL unquoted; the count of deleted rows is
            // discarded.
            helper.executeCommand(string.Format("delete from SubItemsTable where id = {0}", ID));
        }
        public Entity.SubItems getObject(DataRow dr)
        {
            Entity.SubItems r = new Entity.SubItems();
                // A null row yields a new SubItems with default values rather than null, unlike
                // Supplier.getObject.
                if (dr != null)
                {
                    r.ID = int.Parse(dr["ID"].ToString());
                    r.ItemID = int.Parse(dr["ItemID"].ToString());
                    r.S_ItemID = int.Parse(dr["S_ItemID"].ToString());
                    r.S_ItemCode = dr["S_ItemCode"].ToString();
                    r.S_ItemDesc = dr["S_ItemDesc"].ToString();
                    // Parsing uses the current culture, and a null or non-numeric column throws.
                    // For example, a DBNull S_Cost becomes "" and decimal.Parse fails.
                    r.S_QtyCnt = decimal.Parse(dr["S_QtyCnt"].ToString());
                    r.S_Unit = dr["S_Unit"].ToString();
                    r.S_Cost = decimal.Parse(dr["S_Cost"].ToString());
                    r.S_Qty = float.Parse(dr["S_Qty"].ToString());
                }
                return r;
        }
        public List<Entity.SubItems> getSubItems(int ItemID)
        {
            DataTable d = helper.executeQuery(string.Format("select * from SubItemsTable where ItemID = {0}", ItemID));
            List<Entity.SubItems>  r = new List<Entity.SubItems>();
            foreach (DataRow dr in d.Rows)
                r.Add(getObject(dr));
            return r;
        }
    }
}
