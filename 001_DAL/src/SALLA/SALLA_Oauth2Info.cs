/*
 * Keeps one row of OAuth2 client settings. PSave sends the client ID, secret, authorization code
 * and redirect URI to the PSALLA_Oauth2Info procedure, and getSetting reads back the first row of
 * the table.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.SALLA
{
   public class SALLA_Oauth2Info
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int PSave(Entity.SALLA_Oauth2Info obj)
        {
            List<SqlParameter> pm = new List<SqlParameter>();
            pm.Add(new SqlParameter("ID", obj.ID));
            pm.Add(new SqlParameter("client_id", obj.client_id));
            pm.Add(new SqlParameter("client_secret", obj.client_secret));
            pm.Add(new SqlParameter("code", obj.code));
            pm.Add(new SqlParameter("redirect_uri", obj.redirect_uri));
            SqlParameter ReturnWarningMessage = new SqlParameter();
            ReturnWarningMessage.Direction = ParameterDirection.ReturnValue;
            pm.Add(ReturnWarningMessage);

            return helper.executeProcedure("PSALLA_Oauth2Info", pm);
        }

        public Entity.SALLA_Oauth2Info getSetting()
        {
            DataTable DT = helper.executeQuery("select * from SALLA_Oauth2Info");
            // With no rows this returns null rather than an empty object, so callers must check
            // before use.
            if (DT != null && DT.Rows.Count > 0)
                return getObject(DT.Rows[0]);
            else return null;
        }

        /// <summary>
        /// A null row yields a new object with default field values. Any other row needs a numeric
        /// ID, or int.Parse throws.
        /// </summary>
        public Entity.SALLA_Oauth2Info getObject(DataRow dr)
        {
            Entity.SALLA_Oauth2Info obj = new Entity.SALLA_Oauth2Info();
            if (dr != null)
            {
                obj.ID = int.Parse(dr["ID"].ToString());
                obj.client_id = dr["client_id"].ToString();
                obj.client_secret = dr["client_secret"].ToString();
                obj.code = dr["code"].ToString();
                obj.redirect_uri = dr["redirect_uri"].ToString();
            }
            return obj;
        }
    }
}
