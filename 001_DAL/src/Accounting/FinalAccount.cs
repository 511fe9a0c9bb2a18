/*
 * Reads every AccountsType row into a list of FinalAccount entities holding only ID and TypeName.
 * The helper binds to cSingletone.db when the object is built, so that handle must be set first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DALHelper;
using  Entity.Accounting;
namespace DAL.Accounting
{
    public class FinalAccount
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public List<Entity.Accounting.FinalAccount> ListType()
        {
            List<Entity.Accounting.FinalAccount> list = new List<Entity.Accounting.FinalAccount>();
            DataTable dt = helper.executeQuery("select * from AccountsType");
            foreach (DataRow dr in dt.Rows)
            {
                Entity.Accounting.FinalAccount ent = new Entity.Accounting.FinalAccount();
                ent.ID = int.Parse(dr["ID"].ToString());
                ent.TypeName = dr["TypeName"].ToString();
                list.Add(ent);
            }
            return list;
        }
        
    }
}
