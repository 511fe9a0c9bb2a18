/*
 * Maps UnitsTable rows to Entity.ItemUnit and syncs them between cSingletone.db and
 * cSingletone.RemoteDB. getUnitToSend compares local rows with the newest Dat on RemoteDB, and
 * Send writes a unit there through PSyncUnit. getUnitToLoad and Load do the same in the other
 * direction. Rows are read with strict parsing, so a NULL or malformed ID, SmallestUnit or Dat
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DALHelper;

namespace DAL
{
    public class ItemUnit
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Shared mapper for both sync reads; units keep the row order of the DataTable.
        /// </summary>
        public List<Entity.ItemUnit> getList(DataTable dt)
        {
            List<Entity.ItemUnit> list = new List<Entity.ItemUnit>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.ItemUnit unit = new Entity.ItemUnit();
                unit.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                unit.UnitName = dt.Rows[i]["UnitName"].ToString();
                unit.En_UnitName = dt.Rows[i]["En_UnitName"].ToString();
                unit.Note = dt.Rows[i]["Note"].ToString();
                unit.SmallestUnit = bool.Parse(dt.Rows[i]["SmallestUnit"].ToString());
                unit.Dat = DateTime.Parse(dt.Rows[i]["Dat"].ToString());
                list.Add(unit);
            }
            return list;
        }

        /// <summary>
        /// Never returns null. With no matching row the result is a fresh ItemUnit holding default
        /// values, so callers have to test ID, which stays 0.
        /// </summary>
        public Entity.ItemUnit getUnit(int id)
        {
            string sql = string.Format(@"select * from UnitsTable where id = {0}",id);
            DataTable dt = helper.executeQuery(sql);
            Entity.ItemUnit unit = new Entity.ItemUnit();
            if(dt != null && dt.Rows.Count>0)
            {
                unit.ID = int.Parse(dt.Rows[0]["ID"].ToString());
                unit.UnitName = dt.Rows[0]["UnitName"].ToString();
                unit.En_UnitName = dt.Rows[0]["En_UnitName"].ToString();
                unit.Note = dt.Rows[0]["Note"].ToString();
                unit.SmallestUnit = bool.Parse(dt.Rows[0]["SmallestUnit"].ToString());
                unit.Dat = DateTime.Parse(dt.Rows[0]["Dat"].ToString());
            }
            return unit;
        }

        /// <summary>
        /// Returns the newest remote Dat plus ten seconds, or about a century back when the table
        /// is empty. Example: a remote maximum of 08:30:00 lets only local rows dated after
        /// 08:30:10 be sent.
        /// </summary>
        public DateTime getLastServerUpdate()
        {
            // Shadows the field so the query runs on RemoteDB.
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            string sql = "select Max(Dat) from UnitsTable";
            object o = helper.executeScalar(sql);
            DateTime dat;
            if (o != null && o.ToString() != "")
                dat = DateTime.Parse(o.ToString());
            else
                dat = DateTime.Now.AddYears(-100);
            return dat.AddSeconds(10);
        }

        public List<Entity.ItemUnit> getUnitToSend()
        {
            string sql = "select * from UnitsTable where dat > @Dat";
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@Dat", getLastServerUpdate()));
            DataTable dt = helper.executeQuery(sql, paras);
            return getList(dt);
        }

        /// <summary>
        /// Sends all six mapped fields, including SmallestUnit, to PSyncUnit on RemoteDB.
        /// </summary>
        public void Send(Entity.ItemUnit unt)
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("ID", unt.ID));
            paras.Add(new SqlParameter("En_UnitName", unt.En_UnitName));
            paras.Add(new SqlParameter("UnitName", unt.UnitName));
            paras.Add(new SqlParameter("SmallestUnit", unt.SmallestUnit));
            paras.Add(new SqlParameter("Note", unt.Note));
            paras.Add(new SqlParameter("Dat", unt.Dat));
            helper.executeProcedure("PSyncUnit", paras);
        }

        /// <summary>
        /// Same rule as getLastServerUpdate, measured on the local table.
        /// </summary>
        public DateTime getLastLocalUpdate()
        {
            string sql = "select Max(Dat) from UnitsTable";
            object o = helper.executeScalar(sql);
            DateTime dat;
            if (o != null && o.ToString() != "")
                dat = DateTime.Parse(o.ToString());
            else
                dat = DateTime.Now.AddYears(-100);
            return dat.AddSeconds(10);
        }

        public List<Entity.ItemUnit> getUnitToLoad()
        {
            // Rows are read from RemoteDB but compared against the local cutoff.
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            string sql = "select * from UnitsTable where dat > @Dat";
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@Dat", getLastLocalUpdate()));
            DataTable dt = helper.executeQuery(sql, paras);
            return getList(dt);
        }

        /// <summary>
        /// Mirror of Send, run on the local helper.
        /// </summary>
        public void Load(Entity.ItemUnit unt)
        {
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("ID", unt.ID));
            paras.Add(new SqlParameter("En_UnitName", unt.En_UnitName));
            paras.Add(new SqlParameter("UnitName", unt.UnitName));
            paras.Add(new SqlParameter("SmallestUnit", unt.SmallestUnit));
            paras.Add(new SqlParameter("Note", unt.Note));
            paras.Add(new SqlParameter("Dat", unt.Dat));
            helper.executeProcedure("PSyncUnit", paras);
        }
    }
}
