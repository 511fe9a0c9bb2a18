/*
 * Keeps the list of branch databases in the BranchesDB table. Each row holds a branch's name,
 * server address, SQL instance, database name and login, linked account, branch number and two
 * flags marking the main branch and the current branch. Save passes every field to the PBranchDB
 * stored procedure. List maps each row back into an entity and tolerates missing or unparsable
 * optional columns. getCurrentBranchNo looks for the row flagged as current, and all calls share
 * one cSQLHelper built from cSingletone.db.
 */
using DALHelper;
using Entity.BranchDB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.BranchDB
{
    public class BranchDB
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Always returns 0, because RetValue is never assigned and no return-value parameter is
        /// added, so this call never reports an id back.
        /// </summary>
        public int Save(Entity.BranchDB.BranchDB br)
        {
            int RetValue = 0;
            List<SqlParameter> Prm = new List<SqlParameter>();
            Prm.Add(new SqlParameter("@Branch_ID", br.Branch_ID));
            Prm.Add(new SqlParameter("@Branch_Name", br.Branch_Name));
            Prm.Add(new SqlParameter("@IP_Adr", br.IP_Adr));
            Prm.Add(new SqlParameter("@SQLIns", br.SQLIns));
            Prm.Add(new SqlParameter("@DB_NAME", br.DB_NAME));
            Prm.Add(new SqlParameter("@DB_USER", br.DB_USER));
            Prm.Add(new SqlParameter("@DB_PASSWORD", br.DB_PASSWORD));
            Prm.Add(new SqlParameter("@Account_ID", br.Account_ID));
            Prm.Add(new SqlParameter("@Account_Name", br.Account_Name));
            Prm.Add(new SqlParameter("@MainBR", br.MainBR));
            Prm.Add(new SqlParameter("@Branch_No", br.Branch_No));
            Prm.Add(new SqlParameter("@Current_Branch", br.Current_Branch));
            helper.executeProcedure("PBranchDB", Prm);
            return RetValue;
        }
        public List<Entity.BranchDB.BranchDB> List()
        {
            DataTable dt = helper.executeQuery("select * from BranchesDB");
            List<Entity.BranchDB.BranchDB> lst = new List<Entity.BranchDB.BranchDB>();
            foreach (DataRow dr in dt.Rows)
            {
                Entity.BranchDB.BranchDB br = new Entity.BranchDB.BranchDB();
                br.Branch_ID = int.Parse(dr["Branch_ID"].ToString());
                br.Branch_Name = dr["Branch_Name"].ToString();
                br.IP_Adr = dr["IP_Adr"].ToString();
                br.SQLIns = dr["SQLIns"].ToString();
                br.DB_NAME = dr["DB_NAME"].ToString();
                br.DB_USER = dr["DB_USER"].ToString();
                br.DB_PASSWORD = dr["DB_PASSWORD"].ToString();
                // The account columns are optional here. If Account_ID is empty or not an int, the
                // exception is swallowed, Account_ID keeps the entity's default, and Account_Name
                // stays unset because it is assigned after the parse.
                try
                {
                    br.Account_ID = int.Parse(dr["Account_ID"].ToString());
                    br.Account_Name = dr["Account_Name"].ToString();
                }
                catch { }
                bool MainBR = false;
                try
                {
                    // TryParse leaves MainBR false for any text other than True or False, ignoring
                    // case. The try only guards the column lookup, which throws when the column is
                    // absent.
                    bool.TryParse(dr["MainBR"].ToString(), out MainBR);
                }
                catch { }
                br.MainBR = MainBR;
                bool Ur = false;
                try
                {
                    bool.TryParse(dr["Current_Branch"].ToString(), out Ur);
                }
                catch { }
                br.Current_Branch = Ur;
                // Branch_No falls back to 0 when the column is missing or holds no number.
                int brn = 0;
                try
                {
                   int.TryParse(dr["Branch_No"].ToString(), out brn);
                }
                catch { }
                br.Branch_No = brn;
                lst.Add(br);
            }
            return lst;
        }

        public void Delete(Entity.BranchDB.BranchDB obj)
        {
            helper.executeCommand(String.Format("delete from BranchesDB where Branch_ID = {0}", obj.Branch_ID));
        }

        /// <summary>
        /// Returns the Branch_No of the first row whose Current_Branch is true, or -1 when no row
        /// is flagged. If several rows are flagged, only the first one returned counts.
        /// </summary>
        public int getCurrentBranchNo()
        {
            string sql = @"select * from BranchesDB where Current_Branch = 'true'";
            DataTable dt = helper.executeQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                 return int.Parse(dt.Rows[0]["Branch_No"].ToString());
            }
            return -1;
        }
    }
}
