/*
 * Keeps warehouse records in WherehousesT. FSave goes through the PWherehouses procedure, while
 * FDelete and the readers use direct SQL. getWherehouse returns an empty entity for an unknown
 * number, whereas getWHFromTransaction returns null when a transaction has no detail lines, so
 * callers must handle the two cases differently.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;

namespace DAL
{
   public class wherehouses
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public int FSave(Entity.wherehouses wh) {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@wh_no", wh.wh_no));
            parms.Add(new SqlParameter("@wh_desc", wh.wh_desc));            
           
            helper.executeProcedure("PWherehouses", parms);
            
            // The procedure's result is discarded, so the method reports 0 whether or not a row
            // was written.
            return 0;
        }

        public int FDelete(Entity.wherehouses wh)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@wh_no", wh.wh_no));
            // Returns executeCommand's integer result for the delete.
            return helper.executeCommand("delete from WherehousesT where wh_no = @wh_no", parms);
        }
        public Entity.wherehouses getWherehouse(int NO)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@wh_no", NO));
            DataTable dt = helper.executeQuery("select * from WherehousesT where wh_no = @wh_no", parms);
            // An unknown number returns this blank entity with wh_no at its default, not null.
            Entity.wherehouses wh = new Entity.wherehouses();
            
            if(dt != null && dt.Rows.Count>0)
            {
                wh.wh_no = int.Parse(dt.Rows[0]["wh_no"].ToString());
                wh.wh_desc = dt.Rows[0]["wh_desc"].ToString();
            }
            return wh;
        }

        public List<Entity.wherehouses> getList()
        {
            DataTable dt = helper.executeQuery("select * from WherehousesT");
            List<Entity.wherehouses> WHl = new List<Entity.wherehouses> ();

            foreach (DataRow x in dt.Rows)
                WHl.Add(new Entity.wherehouses {wh_no = int.Parse(x["wh_no"].ToString()), wh_desc = x["wh_desc"].ToString().Trim() });
                return WHl;
        }
        public Entity.wherehouses getWHFromTransaction(int TrID, int movmnt)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@TrID", TrID));
            parms.Add(new SqlParameter("@movmnt", movmnt));
            // Reads the warehouse from the transaction's detail lines. If those lines span several
            // warehouses, distinct yields several rows and only the first is returned, in no
            // guaranteed order.
            DataTable dt = helper.executeQuery("select distinct WH_NO,WH_DESC from TransactionsDetailsTable where  Transaction_ID = @TrID and Operation_ID = @movmnt ", parms);
            if (dt != null && dt.Rows.Count > 0)
                return new Entity.wherehouses { wh_no = int.Parse(dt.Rows[0]["wh_no"].ToString()), wh_desc = dt.Rows[0]["wh_desc"].ToString().Trim() };
            else
                return null;
        }
      }
}
