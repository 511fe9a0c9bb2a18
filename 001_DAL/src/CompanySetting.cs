/*
 * Saves and reads the account and warehouse numbers for each company in CompanysSetting. FSave
 * sends the five fields to the PCompanysSetting procedure and returns whatever executeProcedure
 * returns. get reads the single row for one Company_ID.
 */
using System.Collections.Generic;
using System.Linq;
using DALHelper;
using System.Data;
using IDataBase;

namespace DAL
{
    public class CompanySetting
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Parameter names have no @ prefix; the return is the helper's result for the procedure
        /// call, not a RETURN value.
        /// </summary>
        public int FSave(Entity.CompanySetting obj)
        {
            

            List<System.Data.SqlClient.SqlParameter> para = new List<System.Data.SqlClient.SqlParameter>();
            para.Add(new System.Data.SqlClient.SqlParameter("Company_ID", obj.Company_ID ));
            para.Add(new System.Data.SqlClient.SqlParameter("BOXACC", obj.BOXACC));
            para.Add(new System.Data.SqlClient.SqlParameter("BANKACC", obj.BANKACC));
            para.Add(new System.Data.SqlClient.SqlParameter("CUSTACC", obj.CUSTACC ));
            para.Add(new System.Data.SqlClient.SqlParameter("WHNO", obj.WHNO ));
            
           return helper.executeProcedure("PCompanysSetting", para);
            
        }


        /// <summary>
        /// Returns a default-filled object when no row exists. When a row exists, each of the five
        /// columns must hold integer text, because int.Parse throws on empty or non-numeric text.
        /// </summary>
        public Entity.CompanySetting get(int Company_ID)
        {
            Entity.CompanySetting obj = new Entity.CompanySetting();
            
            DataTable dt = helper.executeQuery(string.Format("select * from CompanysSetting where Company_ID = {0}", Company_ID));
            if (dt != null && dt.Rows.Count > 0)
            {
                obj.Company_ID = int.Parse(dt.Rows[0]["Company_ID"].ToString());
                obj.BOXACC = int.Parse(dt.Rows[0]["BOXACC"].ToString());
                obj.BANKACC = int.Parse(dt.Rows[0]["BANKACC"].ToString());
                obj.CUSTACC = int.Parse(dt.Rows[0]["CUSTACC"].ToString());
                obj.WHNO = int.Parse(dt.Rows[0]["WHNO"].ToString());
            }
            return obj;
        }
    }
}
