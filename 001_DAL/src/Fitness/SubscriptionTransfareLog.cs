/*
 * Records a subscription transfer by sending its ID, MOVMNT, INVNO, ISSYEAR, source member,
 * destination member and user to the PSubscriptionTransfareLog stored procedure.
 */
using DALHelper;
using Entity.Fitness;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Fitness
{
   public class SubscriptionTransfareLog
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public int Save(Entity.Fitness.SubscriptionTransfareLog log)
        {
            var param = new List<SqlParameter>();
            param.Add(new SqlParameter("@ID", log.ID));
            param.Add(new SqlParameter("@MOVMNT", log.MOVMNT));
            param.Add(new SqlParameter("@INVNO", log.INVNO));
            param.Add(new SqlParameter("@ISSYEAR", log.ISSYEAR));
            param.Add(new SqlParameter("@S_Member", log.S_Member));
            param.Add(new SqlParameter("@D_Member", log.D_Member));
            param.Add(new SqlParameter("@User_ID",log.User_ID));
            // The return-value parameter is appended after the seven inputs. Save returns whatever
            // executeProcedure reports for the call.
            var ret = new SqlParameter();
            ret.Direction = ParameterDirection.ReturnValue;
            param.Add(ret);
            return helper.executeProcedure("PSubscriptionTransfareLog", param);
        }
    }
}
