/*
 * Reads, saves and deletes the account types stored in Accounts_Desc. ListType maps every row into
 * Entity.Accounting.AccountsDesc. Save goes through sp_SaveAccountDesc and copies back the id it
 * returns. Delete runs its own parameterised command on a new connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DAL.Accounting
{
    public class AccountsDesc
    {

        private DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<Entity.Accounting.AccountsDesc> ListType()
        {
            List<Entity.Accounting.AccountsDesc> r = new List<Entity.Accounting.AccountsDesc>();
            DataTable dt = helper.executeQuery("select * from Accounts_Desc");
            foreach (DataRow x in dt.Rows)
            {
                Entity.Accounting.AccountsDesc obj = new Entity.Accounting.AccountsDesc();
                obj.Acc_ID =int.Parse(x["Acc_ID"].ToString());
                obj.Acc_Desc = x["Acc_Desc"].ToString();
                obj.Acc_Desc_En = x["Acc_Desc_En"].ToString();
                try
                {
                    bool b = false;
                    // A NULL or unreadable NPer leaves TryParse with false. The catch, which sets
                    // true, runs only if reading the column itself throws, as when the result has
                    // no NPer column.
                    bool.TryParse(x["NPer"].ToString(), out b);
                    obj.NPer = b;
                }
                catch
                {
                    obj.NPer = true;
                }
                r.Add(obj);
            }
            return r;
        }
        public int Save(Entity.Accounting.AccountsDesc model)
        {
            List<SqlParameter> p = new List<SqlParameter>();

            SqlParameter parm = new SqlParameter("@Acc_ID", SqlDbType.Int);
            // InputOutput lets the procedure write the saved id back. model.Acc_ID is updated from
            // it only when the helper reports a positive count; otherwise the model keeps its old
            // id.
            parm.Direction = ParameterDirection.InputOutput;
            parm.Value = model.Acc_ID;
            p.Add(parm);

            p.Add(new SqlParameter("@Acc_Desc", model.Acc_Desc));
            p.Add(new SqlParameter("@Acc_Desc_En", model.Acc_Desc_En));
            p.Add(new SqlParameter("@NPer", model.NPer));

            int rowAffected = helper.executeProcedure("sp_SaveAccountDesc", p);
            if(rowAffected > 0)
            {
                model.Acc_ID = Convert.ToInt32(parm.Value);
            }
            return rowAffected;
        }

        public bool Delete(int accID)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE FROM Accounts_Desc");
            sql.AppendLine("WHERE Acc_ID = @Acc_ID");
            // Uses its own connection rather than the helper, and the using blocks close it even
            // if the command throws. Returns true when at least one row was removed.
            using(SqlConnection conn = new SqlConnection(cSingletone.db.getConnectionString()))
            {
                conn.Open();
                using(SqlCommand cmd = new SqlCommand(sql.ToString(), conn))
                {
                    cmd.Parameters.AddWithValue("@Acc_ID", accID);
                    return cmd.ExecuteNonQuery() > 0 ? true : false;
                }
            }
        }
    }
}
