/*
 * Saves, lists and deletes posting lines in POSTINGTB, where each line has an account, a credit
 * value and a debit value for one movement. FSave passes the line to PPostingTB and returns the
 * procedure's return value. getList reads every line of a movement. Delete removes one line by ID.
 */
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
    public class PostingTB
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public int FSave (Entity.PostingTB Pst)
        {
            List<SqlParameter> Prms = new List<SqlParameter>();
            Prms.Add(new SqlParameter("@ID", Pst.ID));
            Prms.Add(new SqlParameter("@MOVMNT", Pst.MOVMNT));
            Prms.Add(new SqlParameter("@Account_ID", Pst.Account_ID));
            Prms.Add(new SqlParameter("@Account_NO", Pst.Account_NO));
            Prms.Add(new SqlParameter("@Account_Name", Pst.Account_Name));
            Prms.Add(new SqlParameter("@CR", Pst.CR));
            Prms.Add(new SqlParameter("@DB", Pst.DB));
            // This unnamed ReturnValue parameter picks up the procedure's RETURN value after
            // executeProcedure has run.
            SqlParameter par = new SqlParameter();
            par.Direction = ParameterDirection.ReturnValue;
            Prms.Add(par);
            helper.executeProcedure("PPostingTB", Prms);
            object obj = par.Value;
            // When the return value's text is empty, the method returns 0. Any other text is
            // parsed as an int.
            if (obj?.ToString() != "")
                return int.Parse(obj.ToString());
            else
                return 0;
        }

        public List<Entity.PostingTB> getList(int MOVMNT)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from POSTINGTB where MOVMNT = {0}", MOVMNT));
            List<Entity.PostingTB> lst = new List<Entity.PostingTB>();
            foreach (DataRow dr in dt.Rows)
                lst.Add(new Entity.PostingTB() { ID = (int)dr["ID"], Account_ID = (int)dr["Account_ID"], Account_Name=dr["Account_Name"].ToString(), Account_NO = (int)dr["Account_NO"], MOVMNT = (int)dr["MOVMNT"], CR = dr["CR"].ToString(), DB = dr["DB"].ToString() });
            return lst;
        }

        public int Delete(int ID)
        {
            // Returns whatever executeCommand reports for the delete.
            return helper.executeCommand(string.Format("delete from POSTINGTB where id = {0}",ID));
        }
    }
}
