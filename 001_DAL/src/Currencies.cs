/*
 * Maps currency records between the Entity.Currencies object and CurrenciesTable through the
 * shared cSQLHelper. Saving goes through the PCurrencies stored procedure with one named parameter
 * per field. Reads build SQL text and turn each returned row into an entity with getObject, so
 * getCurrancy and List both depend on the same column-to-field mapping.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;
using Entity;

namespace DAL
{
    public class Currencies
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int FSave(Entity.Currencies cur)
        {
            List<SqlParameter> sqlParams = new
            List<SqlParameter>();

            sqlParams.Add(new SqlParameter("Currency_ID", cur.Currency_ID));
            sqlParams.Add(new SqlParameter("Currency_Name", cur.Currency_Name));
            sqlParams.Add(new SqlParameter("Currency_Symbol", cur.Currency_Symbol));
            sqlParams.Add(new SqlParameter("Currency_Note", cur.Currency_Note));
            sqlParams.Add(new SqlParameter("Currency_Name_En", cur.Currency_Name_En));
            sqlParams.Add(new SqlParameter("Ex_Rate", cur.Ex_Rate));
            sqlParams.Add(new SqlParameter("CurrInfoID", cur.CurrInfoID));
            sqlParams.Add(new SqlParameter("curFont", cur.curFont));

            SqlParameter retPramater = new SqlParameter();

            // The return-value parameter is appended after all the named inputs. The method
            // returns whatever executeProcedure yields for PCurrencies.
            retPramater.Direction = ParameterDirection.ReturnValue;
            sqlParams.Add(retPramater);

            return helper.executeProcedure("PCurrencies",
                                                      sqlParams);

           
        }

        public Entity.Currencies getCurrancy(int ID)
        {
            // ID is an int, so the formatted text holds only digits and an optional sign. When no
            // row matches, the method returns null rather than an empty object.
            DataTable dt = helper.executeQuery(string.Format("select * from CurrenciesTable where Currency_ID = {0}" , ID));
            if (dt != null && dt.Rows.Count > 0) return getObject(dt.Rows[0]); else return null;
        }

        public List<Entity.Currencies> List()
        {
            List<Entity.Currencies> lst = new List<Entity.Currencies>();
            DataTable dt = helper.executeQuery("select * from CurrenciesTable");
            // A null or empty table yields an empty list rather than null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                    lst.Add(getObject(dr));
                }
            return lst;
        }
        private Entity.Currencies getObject(DataRow dr)
        {
            Entity.Currencies cur = null;
            if (dr != null)
            {
                cur = new Entity.Currencies();
                // Currency_ID is required here: int.Parse throws when the cell is empty or is not
                // a whole number.
                cur.Currency_ID = int.Parse(dr["Currency_ID"].ToString());
                cur.Currency_Name = dr["Currency_Name"].ToString();
                cur.Currency_Symbol = dr["Currency_Symbol"].ToString();
                cur.Currency_Note = dr["Currency_Note"].ToString();
                cur.Currency_Name_En = dr["Currency_Name_En"].ToString();
                float val = 0;
                // An empty or unparseable rate leaves val at 0, so Ex_Rate becomes 0 instead of
                // failing. CurrInfoID below follows the same rule.
                float.TryParse(dr["Ex_Rate"].ToString(), out val);

                cur.Ex_Rate = val;
                
                int infoVal = 0;
                int.TryParse(dr["CurrInfoID"].ToString(), out infoVal);
                cur.CurrInfoID = infoVal;

                if(dr["curFont"] != null)
                    cur.curFont = dr["curFont"].ToString();

                
            }
            return cur;
        }

        
    }
}
