using System.Collections.Generic;
using System.Data;

namespace ZKFinger.DAL
{
    public class Fingers
    {
        private DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(ZKFinger.DBL.Singletone.db);

        /// <summary>The members whose fingerprint template is registered.</summary>
        public List<Entity.Customer> ListMembersFinger()
        {
            List<Entity.Customer> lst = new List<Entity.Customer>();
            DataTable dt = helper.executeQuery("select Customer_ID, FingerPrint from CustomerT where FingerPrint is not null and FingerPrint <> ''");
            foreach (DataRow dr in dt.Rows)
                lst.Add(new Entity.Customer() { Customer_ID = int.Parse(dr["Customer_ID"].ToString()), FingerPrint = dr["FingerPrint"].ToString().Trim() });
            return lst;
        }
    }
}
