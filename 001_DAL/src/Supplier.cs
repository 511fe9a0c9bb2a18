/*
 * Stores and reads suppliers in SuppliersTable. FSave sends all fields to the PSupplier procedure,
 * Delete removes a supplier by ID, getSupplier returns one supplier or null, and Search returns
 * every supplier whose name contains a keyword. Both read methods map rows through getObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DALHelper;

namespace DAL
{
    public class Supplier
    {
        DALHelper.cSQLHelper helper = new cSQLHelper(cSingletone.db);

       
        public int FSave(Entity.Supplier sup)
        {
            List<SqlParameter> x = new List<SqlParameter>();
            x.Add(new SqlParameter("@ID", sup.ID));
            x.Add(new SqlParameter("@AccountNO", sup.AccountNO));
            x.Add(new SqlParameter("@SupplierName", sup.SupplierName));
            x.Add(new SqlParameter("@SupplierMobile", sup.SupplierMobile));
            x.Add(new SqlParameter("@VATNO", sup.VATNO));
            x.Add(new SqlParameter("@SupplierAddress", sup.SupplierAddress));
            x.Add(new SqlParameter("@GLN", sup.GLN));
            // This ReturnValue parameter receives the procedure's RETURN value after execution.
            SqlParameter spr = new SqlParameter();
            spr.Direction = ParameterDirection.ReturnValue;
            x.Add(spr);
          return  helper.executeProcedure("PSupplier", x);           

        }

        public int Delete(Entity.Supplier Sup)
        {
            return helper.executeCommand(String.Format("delete from SuppliersTable where id = {0}", Sup.ID));
        }

      public  Entity.Supplier getSupplier(int ID)
        {
            DataTable d = helper.executeQuery(string.Format("select * from SuppliersTable where id = {0}", ID));
            // The null-conditional check makes a null result or an empty table return null;
            // otherwise only the first row is mapped.
            if (d?.Rows.Count > 0)
                return getObject(d.Rows[0]);
            else
                return null;
        }

       public  List<Entity.Supplier> Search(string Keyword)
        {
            // Single quotes are doubled so the keyword stays inside the literal. A null keyword
            // gives '%%', which matches every non-null name, and % or _ typed in the keyword still
            // act as wildcards.
            DataTable d = helper.executeQuery("select * from SuppliersTable where SupplierName like '%" + (Keyword ?? "").Replace("'", "''") + "%'");
            List<Entity.Supplier> spr = new List<Entity.Supplier>();
            foreach (DataRow dr in d.Rows)
                spr.Add(getObject(dr));
            return spr;
            
        }

        Entity.Supplier getObject(DataRow x)
        {
            Entity.Supplier r = null;
            if (x != null)
            {
                r = new Entity.Supplier();
                r.ID = int.Parse(x["ID"].ToString());
                int xx = 0;
                // TryParse turns an empty or non-numeric AccountNO into 0 instead of throwing,
                // while a bad ID still throws in int.Parse.
                int.TryParse(x["AccountNO"].ToString(), out xx);
                r.AccountNO = xx;
                r.SupplierName = x["SupplierName"].ToString();
                r.SupplierMobile = x["SupplierMobile"].ToString();
                r.VATNO = x["VATNO"].ToString();
                r.SupplierAddress = x["SupplierAddress"].ToString();
                r.GLN = x["GLN"].ToString();
            }
            return r;
        }
    }
}
