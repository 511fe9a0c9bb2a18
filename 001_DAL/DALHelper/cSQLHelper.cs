using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DALHelper
{
    public class cSQLHelper
    {
        private readonly IDataBase.IDataBase db;

        public string LastError { get; set; } = "";

        public cSQLHelper(IDataBase.IDataBase db)
        {
            this.db = db;
        }

        private T Run<T>(string text, CommandType type, IEnumerable<SqlParameter> parms, int timeout, Func<SqlCommand, T> action, T failed)
        {
            LastError = "";
            SqlCommand cmd = new SqlCommand(text) { CommandType = type, CommandTimeout = timeout };
            try
            {
                if (parms != null)
                    foreach (SqlParameter p in parms)
                        cmd.Parameters.Add(p);
                ScopeConnection enlisted = Enlisted();
                using (SqlConnection own = enlisted == null ? new SqlConnection(db.getConnectionString()) : null)
                {
                    cmd.Connection = enlisted?.Con ?? own;
                    cmd.Transaction = enlisted?.Tran;
                    if (own != null) own.Open();
                    return action(cmd);
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return failed;
            }
            finally
            {
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        static readonly Dictionary<string, ScopeConnection> scoped = new Dictionary<string, ScopeConnection>();

        /// <summary>
        /// Inside a TransactionScope every command runs on one connection and its local transaction,
        /// which commit or roll back with the scope (Mono's SqlClient fails to enlist pooled
        /// connections); null outside a scope.
        /// </summary>
        private ScopeConnection Enlisted()
        {
            System.Transactions.Transaction tx = System.Transactions.Transaction.Current;
            if (tx == null) return null;
            string key = tx.TransactionInformation.LocalIdentifier + "|" + db.getConnectionString();
            lock (scoped)
            {
                if (!scoped.TryGetValue(key, out ScopeConnection sc))
                {
                    SqlConnection con = new SqlConnection(db.getConnectionString() + ";Enlist=false");
                    con.Open();
                    sc = new ScopeConnection { Con = con, Tran = con.BeginTransaction(), Done = () => { lock (scoped) scoped.Remove(key); } };
                    tx.EnlistVolatile(sc, System.Transactions.EnlistmentOptions.None);
                    scoped[key] = sc;
                }
                return sc;
            }
        }

        class ScopeConnection : System.Transactions.ISinglePhaseNotification
        {
            public SqlConnection Con;
            public SqlTransaction Tran;
            public Action Done;

            void End(bool commit)
            {
                try { if (commit) Tran.Commit(); else Tran.Rollback(); }
                finally { Con.Dispose(); Done(); }
            }

            public void SinglePhaseCommit(System.Transactions.SinglePhaseEnlistment e)
            {
                try { End(true); e.Committed(); }
                catch (Exception ex) { e.Aborted(ex); }
            }
            public void Prepare(System.Transactions.PreparingEnlistment e) { e.Prepared(); }
            public void Commit(System.Transactions.Enlistment e) { End(true); e.Done(); }
            public void Rollback(System.Transactions.Enlistment e) { End(false); e.Done(); }
            public void InDoubt(System.Transactions.Enlistment e) { End(false); e.Done(); }
        }

        private static DataTable Fill(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        private static int NonQuery(SqlCommand cmd)
        {
            int rows = cmd.ExecuteNonQuery();
            SqlParameter ret = cmd.Parameters.Cast<SqlParameter>().FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue);
            return ret != null && ret.Value != null && ret.Value != DBNull.Value ? Convert.ToInt32(ret.Value) : rows;
        }

        public DataTable executeQuery(string sql, IEnumerable<SqlParameter> parms = null)
        {
            return Run(sql, CommandType.Text, parms, 30, Fill, new DataTable());
        }

        public object executeScalar(string sql, IEnumerable<SqlParameter> parms = null)
        {
            return Run(sql, CommandType.Text, parms, 30, c => c.ExecuteScalar(), null);
        }

        public int executeCommand(string sql, IEnumerable<SqlParameter> parms = null)
        {
            return Run(sql, CommandType.Text, parms, 30, c => c.ExecuteNonQuery(), 0);
        }

        public int executeProcedure(string name, IEnumerable<SqlParameter> parms)
        {
            return Run(name, CommandType.StoredProcedure, parms, 30, NonQuery, 0);
        }

        public object executeProcedure(string name, IEnumerable<SqlParameter> parms, SqlParameter ret)
        {
            return Run(name, CommandType.StoredProcedure, parms.Concat(new[] { ret }), 30, c => { c.ExecuteNonQuery(); return ret.Value; }, null);
        }

        public bool executeProcedure(string name, IEnumerable<SqlParameter> parms, string outName, out object value)
        {
            SqlParameter output = parms.First(p => p.ParameterName.TrimStart('@') == outName);
            bool ok = Run(name, CommandType.StoredProcedure, parms, 30, c => { c.ExecuteNonQuery(); return true; }, false);
            value = output.Value;
            return ok;
        }

        public int executeProcedureLong(string name, IEnumerable<SqlParameter> parms)
        {
            return Run(name, CommandType.StoredProcedure, parms, 0, NonQuery, 0);
        }

        public DataTable executeReportProcedure(string name, IEnumerable<SqlParameter> parms)
        {
            return Run(name, CommandType.StoredProcedure, parms, 0, Fill, new DataTable());
        }

        public DataTable executeTableProcedure(string name, IEnumerable<SqlParameter> parms)
        {
            return Run(name, CommandType.StoredProcedure, parms, 30, Fill, new DataTable());
        }

        public object getValueProcedure(string name, IEnumerable<SqlParameter> parms)
        {
            return Run(name, CommandType.StoredProcedure, parms, 30, c => c.ExecuteScalar(), null);
        }

        public bool Test()
        {
            return Run("select 1", CommandType.Text, null, 30, c => true, false);
        }
    }
}
